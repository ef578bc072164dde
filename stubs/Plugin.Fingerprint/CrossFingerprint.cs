// Stand-in for Plugin.Fingerprint's CrossFingerprint (the library is not served on NuGet).
// This machine has no biometric sensor: every authentication answers NotAvailable.
using System;
using System.Threading.Tasks;
using Android.App;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        private static Func<Activity> _currentActivityResolver;

        public static IFingerprint Current { get; } = new NoSensorFingerprint();

        /// <summary>
        /// Android: how the plugin finds the activity to show its prompt over. No prompt is ever shown here,
        /// so the resolver is only kept.
        /// </summary>
        public static void SetCurrentActivityResolver(Func<Activity> resolver)
        {
            _currentActivityResolver = resolver;
        }
    }

    internal class NoSensorFingerprint : IFingerprint
    {
        public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig)
        {
            return Task.FromResult(new FingerprintAuthenticationResult
            {
                Status = FingerprintAuthenticationResultStatus.NotAvailable
            });
        }
    }
}
