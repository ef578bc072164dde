/*
 * Declares a biometrics availability check and the reported biometric type.
 */
using VelreTix.Common.Enums;

namespace VelreTix.Services
{
    public interface IBiometricsService
    {
        bool IsBiometricsAvailable();
        BiometricType BiometricType { get; }
    }
}
