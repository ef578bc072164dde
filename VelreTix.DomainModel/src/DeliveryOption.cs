namespace VelreTix.DomainModel
{
    /// <summary>
    /// A way a store hands out orders (in store, curbside, delivery ...).
    /// </summary>
    public class DeliveryOption
    {
        public string DisplayLabel { get; set; }
        public string InformationText { get; set; }
        public string SubText { get; set; }
        public int TypeId { get; set; }
        public string Typecode { get; set; }
    }
}
