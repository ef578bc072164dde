namespace VelreTix.DomainModel
{
    public class RxPayModel
    {
        /// <summary>
        /// Gets or Sets PrescriptionNum
        /// </summary>
        public string PrescriptionNum
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets StoreNum
        /// </summary>
        public string StoreNum
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets PatientNumber
        /// </summary>
        public long PatientNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets PayState
        /// </summary>
        public PayState PayState
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a Rx list id
        /// </summary>
        public string RxListId
        {
            get
            {
                // Patient number and prescription are joined with no separator. PatientNumber 12,
                // PrescriptionNum "345" and StoreNum "6" give "12345-6".
                return $"{PatientNumber}{PrescriptionNum}-{StoreNum}";
            }
        }

        /// <summary>
        /// Gets a Rx Number id
        /// </summary>
        public string RxNumber
        {
            get
            {
                // The same values give "345-6". A null part becomes empty, so a null StoreNum
                // gives "345-".
                return PrescriptionNum + "-" + StoreNum;
            }
        }

    }
}
