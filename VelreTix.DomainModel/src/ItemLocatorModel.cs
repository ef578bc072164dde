namespace VelreTix.DomainModel
{
    /// <summary>
    /// Identifies one fill of a prescription at a store; Selected tells whether it is in the cart.
    /// </summary>
    public class ItemLocatorModel
    {
        public long? FillNum { get; set; }
        public FillType FillType { get; set; }
        public long? PartialFillNum { get; set; }
        public string PrescriptionNum { get; set; }
        public bool Selected { get; set; }
        public string StoreNum { get; set; }
    }
}
