// Part of the ZXing.Net.Mobile stand-in: there is no camera, so the host hands in what the next scan reads.
namespace ZXing.Mobile
{
    public static class ScannerStandIn
    {
        /// <summary>
        /// The text the next <see cref="MobileBarcodeScanner.Scan"/> reads; taken by that scan.
        /// Null means the person closed the scanner without a barcode.
        /// </summary>
        public static string NextScan { get; set; }

        /// <summary>
        /// The barcode format of the next scan; when null, the first format the scan asks for.
        /// </summary>
        public static BarcodeFormat? NextFormat { get; set; }
    }
}
