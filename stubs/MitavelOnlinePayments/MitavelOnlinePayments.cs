// Stand-in for the payment SDK's static door (MitavelOnlinePayments over POPS), a billing service that can't be had
// here. It keeps the sessions it opens and the cards added for each user, and answers unpaid: no payment succeeds
// unless a test sets PaymentStandIn.AcceptPayments.
using System;
using System.Collections.Generic;
using System.Linq;

namespace POPS.Xam
{
    public static class MitavelOnlinePayments
    {
        private const int SessionMinutes = 15;

        private static readonly object _lock = new object();
        private static readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
        private static readonly Dictionary<string, List<MetaCardData>> _cardsByUser = new Dictionary<string, List<MetaCardData>>();
        private static IAuthenticationListener _authenticationListener;

        public static void Configure(IAuthenticationListener auth, bool isMultiLang, LifecycleType lifecycle)
        {
            _authenticationListener = auth;
        }

        /// <summary>
        /// Asks the configured listener for a token and opens a session for the user; an empty
        /// token answers null.
        /// </summary>
        public static void CreateSession(SessionRequest sessionRequest, CreateSessionCallback createSessionCallback)
        {
            if (_authenticationListener == null)
                throw new InvalidOperationException("Configure must run before CreateSession.");

            _authenticationListener.OnTokenRequest(token =>
            {
                if (string.IsNullOrEmpty(token))
                {
                    createSessionCallback(null);
                    return;
                }

                var session = new Session
                {
                    Id = Guid.NewGuid().ToString("N"),
                    UserId = sessionRequest.UserId,
                    Expiration = DateTime.Now.AddMinutes(SessionMinutes)
                };
                List<MetaCardData> cards;
                lock (_lock)
                {
                    _sessions[session.Id] = session;
                    cards = CardsOf(session.UserId).ToList();
                }

                createSessionCallback(new SessionResponse
                {
                    transactionReferenceID = session.Id,
                    CardList = cards,
                    SessionExpiration = session.Expiration
                });
            });
        }

        /// <summary>
        /// Lists the user's cards; an unknown or expired session answers null.
        /// </summary>
        public static void GetCards(string sessionId, string systemId, CardListCallback callback)
        {
            List<MetaCardData> cards = null;
            lock (_lock)
            {
                if (FindSession(sessionId) != null)
                    cards = CardsOf(systemId).ToList();
            }

            callback(cards == null ? null : new CardListResponse { Cardlist = cards });
        }

        /// <summary>
        /// The add-card screen: adds PaymentStandIn.NextCard and answers the cards with the new one
        /// first; without a card it answers an empty list. With no card handed in and an app on
        /// the screen, the person types the card in on the SDK's screen first.
        /// </summary>
        public static void DisplayAddCard(string sessionId, string systemId, bool isFirstCard, CardListCallback callback)
        {
            if (PaymentStandIn.NextCard == null && Xamarin.Forms.Application.Current?.MainPage != null)
            {
                AddCardPage.Show(card =>
                {
                    PaymentStandIn.NextCard = card;
                    AddCard(sessionId, systemId, isFirstCard, callback);
                });
                return;
            }

            AddCard(sessionId, systemId, isFirstCard, callback);
        }

        private static void AddCard(string sessionId, string systemId, bool isFirstCard, CardListCallback callback)
        {
            var cards = new List<MetaCardData>();
            lock (_lock)
            {
                if (FindSession(sessionId) != null && AddNextCard(systemId, isFirstCard) != null)
                    cards = CardsOf(systemId).ToList();
            }

            callback(new CardListResponse { Cardlist = cards });
        }

        /// <summary>
        /// The new-card checkout screen: adds PaymentStandIn.NextCard and pays the order with it.
        /// </summary>
        public static void DisplayNewCardCheckout(string sessionId, bool isFirstCard, CheckoutRequest checkoutRequest, IntentToPayCallback callback)
        {
            IntentToPayResponse response;
            lock (_lock)
            {
                var session = FindSession(sessionId);
                var card = session == null ? null : AddNextCard(session.UserId, isFirstCard);
                response = card == null && session != null
                    ? Unpaid(ErrorType.UserCancel)
                    : Pay(session, card?.ReferenceId);
            }

            callback(response);
        }

        /// <summary>
        /// The prompt that asks the card's security code again, then pays with that card.
        /// </summary>
        public static void DisplayRevalidatePrompt(ValidateRequest validateRequest, IntentToPayCallback intentToPayCallback)
        {
            IntentToPayResponse response;
            lock (_lock)
            {
                response = Pay(FindSession(validateRequest.TransactionReferenceId), validateRequest.Card?.ReferenceId);
            }

            intentToPayCallback(response);
        }

        public static void SaveIntentToPay(IntentToPayRequest intentToPayRequest, IntentToPayCallback intentToPayCallback)
        {
            IntentToPayResponse response;
            lock (_lock)
            {
                response = Pay(FindSession(intentToPayRequest.TransactionReferenceId), intentToPayRequest.CardReferenceId);
            }

            intentToPayCallback(response);
        }

        private static Session FindSession(string sessionId)
        {
            Session session;
            if (sessionId == null || !_sessions.TryGetValue(sessionId, out session) || DateTime.Now >= session.Expiration)
                return null;
            return session;
        }

        private static List<MetaCardData> CardsOf(string userId)
        {
            List<MetaCardData> cards;
            if (!_cardsByUser.TryGetValue(userId ?? string.Empty, out cards))
            {
                cards = new List<MetaCardData>();
                _cardsByUser[userId ?? string.Empty] = cards;
            }
            return cards;
        }

        private static MetaCardData AddNextCard(string userId, bool isFirstCard)
        {
            var card = PaymentStandIn.NextCard;
            PaymentStandIn.NextCard = null;
            if (card == null)
                return null;

            card.ReferenceId = Guid.NewGuid().ToString("N");
            card.IsDefault = isFirstCard;
            CardsOf(userId).Insert(0, card);
            return card;
        }

        /// <summary>
        /// A payment needs a live session and one of its user's cards, and succeeds only when the
        /// billing service takes payments.
        /// </summary>
        private static IntentToPayResponse Pay(Session session, string cardReferenceId)
        {
            if (session == null)
                return Unpaid(ErrorType.Authentication);
            if (!CardsOf(session.UserId).Any(c => c.ReferenceId == cardReferenceId))
                return Unpaid(ErrorType.Validation);
            if (!PaymentStandIn.AcceptPayments)
                return Unpaid(ErrorType.Authorization);
            return new IntentToPayResponse { Success = true, ErrorType = ErrorType.None };
        }

        private static IntentToPayResponse Unpaid(ErrorType errorType)
        {
            return new IntentToPayResponse { Success = false, ErrorType = errorType };
        }

        private class Session
        {
            public string Id { get; set; }
            public string UserId { get; set; }
            public DateTime Expiration { get; set; }
        }
    }
}
