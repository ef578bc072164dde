/*
 * Lifecycle values passed to IMitavelPayments.Configure, numbered implicitly with STUB as zero.
 */
namespace POPS.Xam
{
    public enum LifecycleType
    {
        STUB,
        DEV1,
        DEV2,
        DEV3,
        TEST1,
        TEST2,
        EXT1,
        EXT2,
        STAGE,
        PROD,
        PREPROD
    }
}
