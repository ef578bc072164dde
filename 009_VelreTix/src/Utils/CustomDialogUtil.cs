using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Views;
using Xamarin.Forms;

namespace VelreTix.Utils
{
    public static class CustomDialogUtil
    {
        /// <summary>
        /// An error dialog for a view model error raised on the caller page. The text is the one
        /// keyed by the error's name; errors without a text of their own use the general text of
        /// their kind, else the unknown-error text.
        /// </summary>
        public static CustomDialog GetCustomDialogFromError(ViewModelError error, Page caller)
        {
            return new CustomDialog(new CustomDialogOptions
            {
                Title = Translator.GetText("GEN_TITLE_ALERT_ERROR"),
                Text = Translator.GetText(GetTextKey(error)) ?? Translator.GetText("GEN_TEXT_ERR_UNKNOWN"),
                PrimaryButtonText = Translator.GetText("GEN_BTN_OK")
            });
        }

        private static string GetTextKey(ViewModelError error)
        {
            switch (error)
            {
                case ViewModelError.NoConnectivity:
                case ViewModelError.NoInternetConnection:
                case ViewModelError.NoNetwork:
                    return "GEN_TEXT_ERR_NO_CONN";
                case ViewModelError.Unauthorized:
                case ViewModelError.UnauthorizedAccessError:
                case ViewModelError.SessionExpired:
                case ViewModelError.ExpiredAccessToken:
                    return "GEN_TEXT_ERR_UNAUTHORIZED";
                case ViewModelError.Maintenance:
                case ViewModelError.MaintenanceError:
                case ViewModelError.MitavelMaintenance:
                    return "GEN_TEXT_ERR_MAINTENANCE";
                case ViewModelError.IncorrectEmailAndPasswordCombination:
                    return "LOGIN_ERR_INCORRECT_LOGIN";
                case ViewModelError.BiometricsTooManyAttemptsEnablingBioLogin:
                    return "BIOMETRICS_TOO_MANY_ATTEMPTS";
                case ViewModelError.StartDateRangeError:
                    return "STATEMENT_VAL_START_DATE_RANGE";
                case ViewModelError.EndDateRangeError:
                    return "STATEMENT_VAL_END_DATE_RANGE";
                case ViewModelError.DateGreaterThanError:
                    return "STATEMENT_VAL_END_DATE_LESS_THAN_START";
                default:
                    return error.ToString();
            }
        }
    }
}
