/*
 * Delegate types that carry each payment operation's response object back to the caller;
 * AuthenticationCallback carries a bare token string instead.
 */
namespace POPS.Xam
{
    public delegate void CreateSessionCallback(SessionResponse sessionResponse);

    public delegate void IntentToPayCallback(IntentToPayResponse response);

    public delegate void CardListCallback(CardListResponse response);

    public delegate void SuccessResultCallback(SuccessResponse response);

    public delegate void AuthenticationCallback(string token);
}
