/*
 * A fill's medication: DEA schedule, GcnSeq and the written and dispensed NDC and name.
 */
namespace VelreTix.DomainModel
{
    public class MedicationModel
    {
        /// <summary>
        /// An int, so an unset schedule reads as 0.
        /// </summary>
        public int DeaSchedule { get; set; }
        public string DispensedNdc { get; set; }
        public string DispensedProductName { get; set; }
        public string GcnSeq { get; set; }
        public string WrittenNdc { get; set; }
        public string WrittenProductName { get; set; }
    }
}
