/*
 * An ordered item with flags for a controlled substance and a needed HIPAA signature.
 */
namespace VelreTix.DomainModel
{
    public class OrderItemModel
    {
        public long ItemID { get; set; }
        public ItemInfoModel ItemInfo { get; set; }
        public bool ControlledSubstance { get; set; }
        public bool HipaaSigRequired { get; set; }
    }
}
