/*
 * Extends the shared customer model with a mobile phone and a flag telling whether any patients
 * are present.
 */
using Newtonsoft.Json;


namespace VelreTix.DomainModel
{
    public class CustomerModel : SharedModel.CustomerModel
    {
        public Phone MobilePhone { get; set; }
        public bool HasPatients { get { return Patients != null && Patients.Count > 0;} }
    }
}
