/*
 * Domain-side subclass of SharedModel.RxRefill that adds no members of its own.
 */
using VelreTix.SharedModel;
namespace VelreTix.DomainModel
{
    public class RxRefill : SharedModel.RxRefill
    {

    }
    
}
