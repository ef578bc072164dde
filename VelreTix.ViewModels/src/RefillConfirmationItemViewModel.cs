/*
 * One confirmed prescription line.
 */
namespace VelreTix.ViewModels
{
    public class RefillConfirmationItemViewModel 
    {
        public string MedicationName { get; set; }
        public string PrescriptionNumber { get; set; }
        public bool ShowMedicationName
        {
            get
            {
                // True only when a name exists and differs (case-sensitive) from the prescription
                // number.
                return !string.IsNullOrEmpty(MedicationName) && MedicationName != PrescriptionNumber;
            }
        }
    }
}
