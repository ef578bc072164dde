namespace VelreTix.DomainModel
{
    /// <summary>
    /// One prescription fill offered or ordered, with its patient, medication and price.
    /// </summary>
    public class ItemInfoModel
    {
        public ItemLocatorModel ItemLocator { get; set; }
        public MedicationModel Medication { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientLastName { get; set; }
        public long? PatientNumber { get; set; }
        public double? PriceAmount { get; set; }

        /// <summary>
        /// The prescription and store numbers are those of the item's locator.
        /// </summary>
        public string PrescriptionNum => ItemLocator?.PrescriptionNum;
        public string StoreNum => ItemLocator?.StoreNum;
    }
}
