/*
 * Reports the device's biometric type and whether AndroidX Biometric can authenticate with it.
 */
using Android.Content;
using AndroidX.Biometric;
using VelreTix.Common.Enums;
using VelreTix.Services.Contracts;

namespace VelreTix.Droid.Services
{
    /// <summary>
    /// The device's biometric sensor; Android's are fingerprint sensors.
    /// </summary>
    public class BiometricsService : IBiometricsService
    {
        private readonly Context _context;

        public BiometricsService(Context context)
        {
            _context = context;
        }

        public BiometricType BiometricType => BiometricType.Fingerprint;

        public bool IsBiometricsAvailable()
        {
            // BiometricWeak accepts any class of biometric; no hardware, nothing enrolled or any
            // other non-success result gives false.
            return BiometricManager.From(_context).CanAuthenticate(BiometricManager.Authenticators.BiometricWeak) == BiometricManager.BiometricSuccess;
        }
    }
}
