/*
 * Holds two lists of SharedAttachRequest and reports whether either one holds any entry.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class SharedPatientModel
    {
        public List<SharedAttachRequest> PendingSharedPatients { get; set; }
        public List<SharedAttachRequest> SharedPatients { get; set; }
        /// <summary>
        /// A null list makes its comparison false, so null and empty count alike.
        /// </summary>
        public bool HasPendingOrShared => PendingSharedPatients?.Count > 0 || SharedPatients?.Count > 0;
    }
}
