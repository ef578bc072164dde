/*
 * Holds two lists of share requests, one pending and one shared.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class SharedPatientModel
    {
        public List<SharedAttachRequest> PendingSharedPatients { get; set; }
        public List<SharedAttachRequest> SharedPatients { get; set;  }

        public bool HasPendingOrShared
        {
            get
            {
                // On a null list the lifted comparison is false, so null and empty lists both
                // count as having none.
                return (PendingSharedPatients?.Count > 0 || SharedPatients?.Count > 0);
            }
        }
    }
}
