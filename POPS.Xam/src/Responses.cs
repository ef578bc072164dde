using System;
using System.Collections.Generic;

namespace POPS.Xam
{
    /// <summary>
    /// The session's transactionReferenceID is the sessionId that the card and checkout calls
    /// take; the session is good until SessionExpiration.
    /// </summary>
    public class SessionResponse
    {
        public string transactionReferenceID { get; set; }
        public List<MetaCardData> CardList { get; set; }
        /// <summary>
        /// The order total from which the card's security code is asked again, as text.
        /// </summary>
        public string CvvPromptLimit { get; set; }
        public DateTime SessionExpiration { get; set; }
    }

    public class CardListResponse
    {
        public List<MetaCardData> Cardlist { get; set; }
    }

    public class IntentToPayResponse
    {
        public bool Success { get; set; }
        public ErrorType ErrorType { get; set; }
    }

    /// <summary>
    /// Answer of the manage-cards screen; it carries nothing the app reads.
    /// </summary>
    public class SuccessResponse
    {
    }
}
