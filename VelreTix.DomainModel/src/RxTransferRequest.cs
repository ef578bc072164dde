/*
 * Carries the fields of one transfer request, with a constructor that sets defaults for type and
 * birthdate.
 */
using System;

namespace VelreTix.DomainModel
{
    public class RxTransferRequest
    {
        public long RxTransReqId { get; set; }
        public string FacilityId { get; set; }
        /// <summary>
        /// Built on each read; a null part becomes empty text, so first name "Ann" with a null last
        /// name yields "Ann ".
        /// </summary>
        public string PatientName => $"{PatientFirstName} {PatientLastName}";
        public string PatientPhone { get; set; }
        public DateTime PatientBirthdate { get; set; }
        public string SourceName { get; set; }
        public string SourcePhone { get; set; }
        public int RxImageTotal { get; set; }
        public RxTransReqType TypeId { get; set; }
        public RxTransReqStatus StatusId { get; set; }
        public string CustId { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientLastName { get; set; }

        /// <summary>
        /// StatusId is not set here and keeps default(RxTransReqStatus); the birthdate is given a
        /// fixed non-default value.
        /// </summary>
        public RxTransferRequest()
        {
            TypeId = RxTransReqType.ALL;
            PatientBirthdate = new DateTime(1980, 1, 1);
        }
    }
}
