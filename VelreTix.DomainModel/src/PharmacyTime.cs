using System;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// One entry of PharmacySummary.HoursOfOperation. The times are non-nullable, so an unset time
    /// reads as DateTime.MinValue, not null.
    /// </summary>
    public class PharmacyTime
    {
        /// <summary>
        /// Gets or Sets OpenTime
        /// </summary>
        public DateTime OpenTime
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets CloseTime
        /// </summary>
        public DateTime CloseTime
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets Is24Hour
        /// </summary>
        public bool Is24Hour
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets IsClosed
        /// </summary>
        public bool IsClosed
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets ClosedFor
        /// </summary>
        public string ClosedFor
        {
            get;
            set;
        }
    }
}
