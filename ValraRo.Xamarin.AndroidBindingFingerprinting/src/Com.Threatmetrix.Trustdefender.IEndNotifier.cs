using System;
using Android.Runtime;

namespace Com.Threatmetrix.TrustDefender {
  // since the event handler is an interface, the invoker in the base IEndNotifier must be customized
  [Register ("com/threatmetrix/TrustDefender/EndNotifier", "", "Com.Threatmetrix.TrustDefender.IEndNotifierInvoker")]
  public interface IEndNotifier : IJavaObject, IDisposable {
    //com.threatmetrix.TrustDefender.Profile.Result
    [Register ("complete", "(Lcom/threatmetrix/TrustDefender/Profile$Result;)V", "GetComplete_Lcom_threatmetrix_TrustDefender_Profile_Result_Handler:Com.Threatmetrix.TrustDefender.IEndNotifierInvoker, ValraRo.Xamarin.AndroidBindingFingerprinting")]
    void Complete (Com.Threatmetrix.TrustDefender.Profile.Result p0);
  }
}
