/*
 * Maps the status a registration step answered to the RegistrationError that picks the error
 * screen. Several statuses share one screen, and any status without a case gets Unknown.
 */
using VelreTix.Common.Enums;
using VelreTix.DomainModel;

namespace VelreTix.Utils
{
    public static class RegistrationErrorUtil
    {
        /// <summary>
        /// The registration error screen for the status a registration step answered; a status
        /// without a screen of its own gets the unknown-error one.
        /// </summary>
        public static RegistrationError FromStatus(VelreTixStatus status)
        {
            // Pairs of statuses fall onto one screen. For example, an invalid and an expired
            // confirmation code both give IncorrectPin, so the two are not told apart on screen.
            switch (status)
            {
                case VelreTixStatus.INVALID_RX:
                case VelreTixStatus.INVALID_NO_RXS_FOUND:
                    return RegistrationError.InvalidRx;
                case VelreTixStatus.INVALID_NO_PHONE_NO_EMAIL:
                    return RegistrationError.ContactMissing;
                case VelreTixStatus.INVALID_PATIENT_COMM:
                    return RegistrationError.ContactSafety;
                case VelreTixStatus.INVALID_PATIENT_IS_CHILD:
                case VelreTixStatus.INVALID_PATIENT_IS_PET:
                    return RegistrationError.MinorOrPet;
                case VelreTixStatus.INVALID_CONF_CODE:
                case VelreTixStatus.EXPIRED_CONF_CODE:
                    return RegistrationError.IncorrectPin;
                // A locked patient gets its own Lock screen rather than the PIN one.
                case VelreTixStatus.REG_INV_PAT_LCK:
                    return RegistrationError.Lock;
                case VelreTixStatus.REG_INV_TKN:
                case VelreTixStatus.REG_INV_TKN_EXP:
                    return RegistrationError.ExpiredSession;
                // A new status needs a case here to get a screen other than Unknown.
                default:
                    return RegistrationError.Unknown;
            }
        }
    }
}
