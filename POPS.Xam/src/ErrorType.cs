/*
 * Error categories where None is the zero default; values follow declaration order, so reordering
 * renumbers them.
 */
namespace POPS.Xam
{
    public enum ErrorType
    {
        None,
        Authentication,
        Authorization,
        Communication,
        Database,
        General,
        Server,
        Validation,
        Configuration,
        BusinessRule,
        UserCancel,
        Timeout,
        E181
    }
}
