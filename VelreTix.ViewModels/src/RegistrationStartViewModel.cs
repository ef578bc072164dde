/*
 * Starts registration by scanning an Rx barcode with the camera, and records whether the number
 * was added by scan or by hand. GetRxNumberByScanning asks for camera permission, runs the
 * scanner, and returns the scanned text only after IsValidRxBarcode accepts it, throwing
 * CameraException for each failure kind.
 */
using System;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;
using ZXing;
using VelreTix.Common.Exceptions;
using VelreTix.Helpers;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using VelreTix.Common;
using VelreTix.Common.Enums;
using Splat;

namespace VelreTix.ViewModels
{
    public class RegistrationStartViewModel : ViewModelWithStateBase
    {
        private readonly IScannerService _scannerService;

        public RegistrationStartViewModel(IScannerService scannerService = null)
        {
            _scannerService = scannerService ?? Locator.Current.GetService<IScannerService>();
        }

        public async Task<string> GetRxNumberByScanning()
        {
            // If permission is refused, this throws DenyingAccess before the scanner opens.
            if (!await PermissionService.CheckAndPromptForPermission(Permission.Camera))
            {
                throw new CameraException(CameraExceptionType.DenyingAccess, "Deny Access");
            }

            var response = await _scannerService.Scan();
            // A null result means the scan was cancelled and returns an empty string, so callers
            // must read empty as "no number" rather than as an error.
            if (response == null)
            {
                //Cancel Button was clicked
                return string.Empty;
            }

            // A result with empty text throws General, and text that fails IsValidRxBarcode throws
            // ScanFailure.
            if (string.IsNullOrEmpty(response?.Text))
            {
                //unexpected zxing error
                throw new CameraException(CameraExceptionType.General);
            }

            if (!response.Text.IsValidRxBarcode())
            {
                throw new CameraException(CameraExceptionType.ScanFailure);
            }
            return response?.Text;
        }

        public void TrackRxEntryEventByScan()
        {
            TrackEvent(CategoryType.Account, "Rx", "Add Rx by Scan");
        }

        public void TrackRxEntryEventByManual()
        {
            TrackEvent(CategoryType.Account, "Rx", "Add Rx by Manual");
        }
    }
}
