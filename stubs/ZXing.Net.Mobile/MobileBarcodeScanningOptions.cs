// Stand-in for ZXing.Net.Mobile's MobileBarcodeScanningOptions (the library is not served on NuGet).
using System.Collections.Generic;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();

        public bool? TryHarder { get; set; }

        public bool DisableAutofocus { get; set; }

        public string CharacterSet { get; set; }

        public bool? AutoRotate { get; set; }
    }
}
