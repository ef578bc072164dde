/*
 * Runs one barcode scan per call and returns the result, or null if an exception is thrown. Each
 * call creates a new scanner and inflates a custom overlay that holds a flash button. The button's
 * click handler is attached before the scan and removed after it, and the torch is then switched
 * off. The fields carry the scanner, overlay, button and torch state between these steps and the
 * click handler. Scans accept only CODE_128 barcodes with a digits-only character set.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using VelreTix.Services.Contracts;
using ZXing;
using ZXing.Mobile;

namespace VelreTix.Droid.Services
{
    public class ScannerService : IScannerService
    {
        /// <summary>
        /// Replaced on every Scan call, and Flash_Clicked toggles the torch on whichever scanner is
        /// current.
        /// </summary>
        private MobileBarcodeScanner _scanner;
        private View _scannerOverlay;
        private ImageButton flashButton;
        /// <summary>
        /// Torch state flipped by each flash button click.
        /// </summary>
        private bool _flashOn;

        public async Task<Result> Scan()
        {
            try
            {
                _scanner = new MobileBarcodeScanner();
                SetupOverlay();
                EnableFlashButton();
                var result = await _scanner.Scan(GetOptions());
                DisableFlashButton();
                return result;
            }
            catch
            {
                // An exception from setup or scanning is returned to the caller as a null result.
                return null;
            }
        }

        private void SetupOverlay()
        {
            if (_scanner == null)
            {
                return;
            }

            // Inflated with no parent view, using MainActivity.Instance as the layout context.
            _scannerOverlay = LayoutInflater.From(MainActivity.Instance).Inflate(Resource.Layout.ScannerOverlay, null);
            _scanner.UseCustomOverlay = true;
            _scanner.CustomOverlay = _scannerOverlay;

            if (_scannerOverlay != null)
            {
                flashButton = _scannerOverlay.FindViewById<ImageButton>(Resource.Id.flashButton);
            }
        }

        private void EnableFlashButton()
        {
            if (_scannerOverlay == null)
            {
                return;
            }

            // Paired with the removal in DisableFlashButton, so the handler is attached only while
            // a scan is running.
            flashButton.Click += Flash_Clicked;
        }

        private void DisableFlashButton()
        {
            if (_scannerOverlay == null)
            {
                return;
            }

            flashButton.Click -= Flash_Clicked;

            if (_scanner != null)
            {
                // Switches the torch off after scanning so the light does not stay on.
                _scanner.Torch(false);
            }
        }

        private MobileBarcodeScanningOptions GetOptions() => new MobileBarcodeScanningOptions()
        {
            TryHarder = true,
            DisableAutofocus = false,
            PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.CODE_128 },
            CharacterSet = "0123456789",
            AutoRotate = false
        };

        private void Flash_Clicked(object sender, System.EventArgs e)
        {
            _flashOn = !_flashOn;
            // The state is flipped before the call, so the torch follows the new value.
            _scanner.Torch(_flashOn);

            // The field is reassigned to the clicked button, and a sender that is not an
            // ImageButton skips the icon update.
            flashButton = sender as ImageButton;

            if (flashButton == null)
            {
                return;
            }

            int resource = _flashOn ? Resource.Mipmap.flash_on : Resource.Mipmap.flash_off;
            flashButton.SetImageResource(resource);
        }
    }
}
