// Stand-in for ZXing.Net.Mobile's MobileBarcodeScanner (the library is not served on NuGet).
// No camera: a scan reads the text the host set in ScannerStandIn.NextScan.
using System.Threading.Tasks;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        public bool UseCustomOverlay { get; set; }

        /// <summary>
        /// The view shown over the camera preview (an Android view on the phone).
        /// </summary>
        public object CustomOverlay { get; set; }

        public bool IsTorchOn { get; private set; }

        /// <summary>
        /// Answers the host's next scan as a result of the given format, or null when there is none
        /// (the scanner was closed).
        /// </summary>
        public Task<Result> Scan(MobileBarcodeScanningOptions options)
        {
            var text = ScannerStandIn.NextScan;
            var format = ScannerStandIn.NextFormat ?? (options?.PossibleFormats?.Count > 0 ? options.PossibleFormats[0] : BarcodeFormat.QR_CODE);
            ScannerStandIn.NextScan = null;
            ScannerStandIn.NextFormat = null;
            IsTorchOn = false;
            return Task.FromResult(text == null ? null : new Result(text, null, null, format));
        }

        public void Torch(bool on)
        {
            IsTorchOn = on;
        }
    }
}
