/*
 * Declares the payment entry points and the hook that supplies authentication tokens. Every
 * IMitavelPayments method returns void, and all but Configure take a result delegate, so outcomes
 * arrive only through callbacks. Configure receives an IAuthenticationListener, whose
 * OnTokenRequest gives the implementer an AuthenticationCallback to invoke with a token string.
 */
namespace POPS.Xam
{
    public interface IMitavelPayments
    {
        void Configure(IAuthenticationListener auth, bool isMultiLang, LifecycleType lifecycle);
        void CreateSession(SessionRequest sessionRequest, CreateSessionCallback createSessionCallback);
        void SaveIntentToPay(IntentToPayRequest intentToPayRequest, IntentToPayCallback intentToPayCallback);
        void GetCards(string sessionId, string systemId, CardListCallback callback);
        void DisplayAddCard(string sessionId, string systemId, bool isFirstCard, CardListCallback callback);
        /// <summary>
        /// Edit variants identify the card by cardReferenceId, while add variants take isFirstCard
        /// instead.
        /// </summary>
        void DisplayEditCard(string sessionId, string systemId, string cardReferenceId, CardListCallback callback);
        void DisplayNewCardCheckout(string sessionId, bool isFirstCard, CheckoutRequest checkoutRequest, IntentToPayCallback callback);
        void DisplayEditCardCheckout(string sessionId, string cardReferenceId, CheckoutRequest checkoutRequest, IntentToPayCallback callback);
        void DisplayCheckout(CheckoutRequest checkoutRequest, IntentToPayCallback callback);
        void DisplayManageCards(SessionRequest sessionRequest, SuccessResultCallback callback);
        void DisplayRevalidatePrompt(ValidateRequest validateRequest, IntentToPayCallback intentToPayCallback);
    }

    public interface IAuthenticationListener
    {
        void OnTokenRequest(AuthenticationCallback callback);
    }
}
