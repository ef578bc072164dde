/*
 * GetTextKey maps a ViewModelError to a translation key, putting enum members that mean the same
 * thing on one key. GetCustomDialogFromError looks that key up and builds the dialog. Only the
 * body text depends on the error; the title and button come from fixed keys.
 */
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
            // When the lookup for the error's key gives null, the ?? substitutes the unknown-error
            // text, so the dialog never shows an empty body for that reason.
            return new CustomDialog(new CustomDialogOptions
            {
                Title = Translator.GetText("GEN_TITLE_ALERT_ERROR"),
                Text = Translator.GetText(GetTextKey(error)) ?? Translator.GetText("GEN_TEXT_ERR_UNKNOWN"),
                PrimaryButtonText = Translator.GetText("GEN_BTN_OK")
            });
        }

        /// <summary>
        /// The key of the error's text; the field errors' labels use it too.
        /// </summary>
        internal static string GetTextKey(ViewModelError error)
        {
            // Cases are grouped so that synonymous errors, such as EmptyEmail and EmailReq, share
            // one text. An error that needs a text under another key must get a case here, or it
            // falls to the default.
            switch (error)
            {
                case ViewModelError.EmptyEmail:
                case ViewModelError.EmailReq:
                    return "LOGIN_VAL_EMAIL_REQUIRED";
                case ViewModelError.IncorrectEmailFormat:
                case ViewModelError.ValidationEmail:
                    return "LOGIN_VAL_EMAIL_INVALID";
                case ViewModelError.InvalidPassword:
                case ViewModelError.ValidationPasswordReq:
                    return "LOGIN_VAL_PASSWORD_REQUIRED";
                case ViewModelError.ValidationPasswordInvalidFormat:
                    return "LOGIN_VAL_PASSWORD_INVALID";
                case ViewModelError.ValidationPasswordMatch:
                    // The password-mismatch text comes from the registration keys, not the LOGIN_
                    // ones used by the other password errors.
                    return "PAT_REGISTRATION_TEXT_PASSWORD_MATCH";
                case ViewModelError.FirstNameMissing:
                    return "REG_VAL_FIRST_NAME_REQUIRED";
                case ViewModelError.FirstNameInvalid:
                    return "REG_VAL_FIRST_NAME_INVALID";
                case ViewModelError.LastNameMissing:
                    return "REG_VAL_LAST_NAME_REQUIRED";
                case ViewModelError.LastNameInvalid:
                    return "REG_VAL_LAST_NAME_INVALID";
                case ViewModelError.ZipMissing:
                    return "REG_VAL_ZIP_REQUIRED";
                case ViewModelError.ZipInvalid:
                    return "REG_VAL_ZIP_INVALID";
                case ViewModelError.RxNumberMissing:
                    return "REFILL_RX_NUMBER_REQUIRED";
                case ViewModelError.RxNumberInvalid:
                    return "REFILL_RX_NUMBER_INVALID";
                case ViewModelError.RegistrationTermsAndConditionsRequired:
                    return "PAT_REGISTRATION_TEXT_ACCEPT_REQUIRED";
                case ViewModelError.RequiredFieldNotSelected:
                    return "PAT_REGISTRATION_TEXT_VERIFICATION_REQUIRED";
                case ViewModelError.RegistrationPinMissingValidationError:
                    return "PAT_REGISTRATION_TEXT_VERIFICATION_CODE_REQUIRED";
                case ViewModelError.RegistrationPinIsInvalid:
                    return "PHONE_VAL_PIN_INVALID";
                case ViewModelError.PhoneNullOrEmpty:
                    return "PHONE_VAL_PHONE_REQUIRED";
                case ViewModelError.InvalidPhone:
                    return "PHONE_VAL_PHONE_INVALID";
                case ViewModelError.NoConnectivity:
                case ViewModelError.NoInternetConnection:
                case ViewModelError.NoNetwork:
                    // All three connectivity errors show the same no-connection text.
                    return "GEN_TEXT_ERR_NO_CONN";
                case ViewModelError.Unauthorized:
                case ViewModelError.UnauthorizedAccessError:
                case ViewModelError.SessionExpired:
                case ViewModelError.ExpiredAccessToken:
                    // Session and token failures are not told apart; all four show the
                    // unauthorized text.
                    return "GEN_TEXT_ERR_UNAUTHORIZED";
                case ViewModelError.Maintenance:
                case ViewModelError.MaintenanceError:
                case ViewModelError.MitavelMaintenance:
                    // All three maintenance errors share one text.
                    return "GEN_TEXT_ERR_MAINTENANCE";
                case ViewModelError.IncorrectEmailAndPasswordCombination:
                    return "LOGIN_ERR_INCORRECT_LOGIN";
                case ViewModelError.BiometricsTooManyAttemptsEnablingBioLogin:
                    return "BIOMETRICS_TOO_MANY_ATTEMPTS";
                // The statement date checks: a start out of range, an end out of range, and an end
                // before the start.
                case ViewModelError.StartDateRangeError:
                    return "STATEMENT_VAL_START_DATE_RANGE";
                case ViewModelError.EndDateRangeError:
                    return "STATEMENT_VAL_END_DATE_RANGE";
                case ViewModelError.DateGreaterThanError:
                    return "STATEMENT_VAL_END_DATE_LESS_THAN_START";
                default:
                    // The default uses the enum member's own name as the key. An error without a
                    // case still shows its own text if a translation exists under that exact name,
                    // and otherwise the caller falls back to the unknown-error text.
                    return error.ToString();
            }
        }
    }
}
