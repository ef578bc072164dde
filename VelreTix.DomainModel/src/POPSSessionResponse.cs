/*
 * Pairs a transaction reference ID with a list of payment card entries.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class POPSSessionResponse
    {
        public string TransactionReferenceId { get; set; }
        public List<POPSCardData> Cards { get; set; }
    }
}
