/*
 * Gives objects a flag for reading and setting whether they are valid.
 */
namespace VelreTix.ViewModels.Validation
{
    public interface IValidity
    {
        bool IsValid { get; set; }
    }
}
