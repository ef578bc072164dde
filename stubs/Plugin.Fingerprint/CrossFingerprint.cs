// Stand-in for Plugin.Fingerprint's CrossFingerprint (the library is not served on NuGet).
// This machine has no biometric sensor: every authentication answers NotAvailable.
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        public static IFingerprint Current { get; } = new NoSensorFingerprint();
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
