/*
 * Header record of a transfer request, holding patient contact data, the source pharmacy's name
 * and phone, an image count, and type and status codes.
 */
using System;

namespace VelreTix.DomainModel
{
    public class RxTransferRequest
    {
        public long RxTransReqId { get; set; }
        public string FacilityId { get; set; }
        /// <summary>
        /// Null parts concatenate as empty, so a missing first name gives a leading space and both
        /// missing give " ".
        /// </summary>
        public string PatientName { get { return PatientFirstName + " " +  PatientLastName; } }
        public string PatientFirstName { get; set; }
        public string PatientLastName { get; set; }
        public string PatientPhone { get; set; }
        public DateTime PatientBirthdate { get; set; }
        public string SourceName { get; set; }
        public string SourcePhone { get; set; }
        public int RxImageTotal { get; set; }
        public RxTransReqType TypeId { get; set; }
        public RxTransReqStatus StatusId { get; set; }
        public string CustId { get; set; }

        public RxTransferRequest()
        {
            // A new request starts with type ALL and a birthdate of 1 January 1980, not
            // DateTime.MinValue.
            TypeId = RxTransReqType.ALL;
            PatientBirthdate = new DateTime(1980,1,1);
        }
    }
}
