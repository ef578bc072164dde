/*
 * Wraps a list of stored payment card entries.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class POPSCardListResponse
    {
        public List<POPSCardData> Cards { get; set; }
    }
}
