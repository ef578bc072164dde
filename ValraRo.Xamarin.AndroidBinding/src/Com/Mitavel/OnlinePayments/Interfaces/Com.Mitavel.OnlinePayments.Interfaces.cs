/*
 * Exposes six Java interfaces of the online-payments library to C#, so managed classes can
 * implement them and be handed to Java code. Five are callbacks, each with a single void method
 * that receives one response model. The sixth maps a list of accounts to a list of card data. Java
 * calls the registered method name with its JNI signature, and the runtime routes the call through
 * the handler getter named in the third Register argument on the matching invoker type. The
 * package paths in these strings must match the Java classes exactly, including the capital O in
 * OnlinePayments, or lookup of the type fails.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Mitavel.Core.Models;
using Com.Mitavel.OnlinePayments.Models;

namespace Com.Mitavel.OnlinePayments.Interfaces
{
    [Register("com/mitavel/OnlinePayments/interfaces/CardBusiness", "", "Com.Mitavel.OnlinePayments.Interfaces.ICardBusinessInvoker")]
    public interface ICardBusiness : IJavaObject, IDisposable
    {
        /// <summary>
        /// At the Java level the signature is just List in and List out, because Java generics are
        /// erased, so the JNI signature does not constrain the Account and MetaCardData element
        /// types.
        /// </summary>
        [Register("applyOutboundBusinessRules", "(Ljava/util/List;)Ljava/util/List;", "GetApplyOutboundBusinessRules_Ljava_util_List_Handler:Com.Mitavel.OnlinePayments.Interfaces.ICardBusinessInvoker, ValraRo.Xamarin.AndroidBinding")]
        IList<MetaCardData> ApplyOutboundBusinessRules(IList<Account> accounts);
    }

    [Register("com/mitavel/OnlinePayments/interfaces/CardListCallback", "", "Com.Mitavel.OnlinePayments.Interfaces.ICardListCallbackInvoker")]
    public interface ICardListCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// The parameter descriptor must name the same Java class that CardListResponse is
        /// registered as, or the handler cannot marshal the argument.
        /// </summary>
        [Register("onGetCardsComplete", "(Lcom/mitavel/OnlinePayments/models/CardListResponse;)V", "GetOnGetCardsComplete_Lcom_mitavel_OnlinePayments_models_CardListResponse_Handler:Com.Mitavel.OnlinePayments.Interfaces.ICardListCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
        void OnGetCardsComplete(CardListResponse response);
    }

    [Register("com/mitavel/OnlinePayments/interfaces/CreateSessionCallback", "", "Com.Mitavel.OnlinePayments.Interfaces.ICreateSessionCallbackInvoker")]
    public interface ICreateSessionCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// Like the other callbacks here, this returns void, so the implementation can only react
        /// to the SessionResponse and has no way to send a value back to the Java caller.
        /// </summary>
        [Register("onSessionResult", "(Lcom/mitavel/OnlinePayments/models/SessionResponse;)V", "GetOnSessionResult_Lcom_mitavel_OnlinePayments_models_SessionResponse_Handler:Com.Mitavel.OnlinePayments.Interfaces.ICreateSessionCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
        void OnSessionResult(SessionResponse response);
    }

    [Register("com/mitavel/OnlinePayments/interfaces/IntentToPayCallback", "", "Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallbackInvoker")]
    public interface IIntentToPayCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI descriptor ends in V for void and takes an IntentToPayResponse object.
        /// </summary>
        [Register("onPaymentResult", "(Lcom/mitavel/OnlinePayments/models/IntentToPayResponse;)V", "GetOnPaymentResult_Lcom_mitavel_OnlinePayments_models_IntentToPayResponse_Handler:Com.Mitavel.OnlinePayments.Interfaces.IIntentToPayCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
        void OnPaymentResult(IntentToPayResponse response);
    }

    [Register("com/mitavel/OnlinePayments/interfaces/SuccessResultCallback", "", "Com.Mitavel.OnlinePayments.Interfaces.ISuccessResultCallbackInvoker")]
    public interface ISuccessResultCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// Registered under the Java name onSuccessResult, which is the name Java code calls; the
        /// C# name may differ only because this mapping links the two.
        /// </summary>
        [Register("onSuccessResult", "(Lcom/mitavel/OnlinePayments/models/SuccessResponse;)V", "GetOnSuccessResult_Lcom_mitavel_OnlinePayments_models_SuccessResponse_Handler:Com.Mitavel.OnlinePayments.Interfaces.ISuccessResultCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
        void OnSuccessResult(SuccessResponse response);
    }

    [Register("com/mitavel/OnlinePayments/interfaces/UpdateCardResultCallback", "", "Com.Mitavel.OnlinePayments.Interfaces.IUpdateCardResultCallbackInvoker")]
    public interface IUpdateCardResultCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// The Java method name onUpdateCallComplete differs in form from the callback's type name,
        /// so renaming either side breaks the link.
        /// </summary>
        [Register("onUpdateCallComplete", "(Lcom/mitavel/OnlinePayments/models/UpdateCardResponse;)V", "GetOnUpdateCallComplete_Lcom_mitavel_OnlinePayments_models_UpdateCardResponse_Handler:Com.Mitavel.OnlinePayments.Interfaces.IUpdateCardResultCallbackInvoker, ValraRo.Xamarin.AndroidBinding")]
        void OnUpdateCallComplete(UpdateCardResponse response);
    }
}
