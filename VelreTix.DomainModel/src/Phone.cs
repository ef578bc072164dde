/*
 * Reuses the shared Phone type unchanged under the domain namespace.
 */
namespace VelreTix.DomainModel
{
    public class Phone : SharedModel.Phone
    {
    }
}
