/*
 * One cart entry: the item's id and its prescription fill details.
 */
namespace VelreTix.DomainModel
{
    public class CartItemModel
    {
        public long ItemID { get; set; }
        public ItemInfoModel ItemInfo { get; set; }
    }
}
