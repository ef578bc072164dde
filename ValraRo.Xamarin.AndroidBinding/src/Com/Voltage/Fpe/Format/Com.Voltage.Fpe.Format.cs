/*
 * Binds a Java formatting interface into C# so its five string operations can be called from
 * managed code or implemented in it. Each Register attribute pairs a C# method with its Java name
 * and JNI signature, and names the invoker handler that dispatches calls. Pack returns an FPEValue
 * that Unpack accepts back along with a string, so the two are meant to be used as a pair.
 */
using System;
using Android.Runtime;

namespace Com.Voltage.Fpe.Format
{
    [Register("com/voltage/fpe/format/FPEFormat", "", "Com.Voltage.Fpe.Format.IFPEFormatInvoker")]
    public interface IFPEFormat : IJavaObject, IDisposable
    {
        [Register("distill", "(Ljava/lang/String;)Ljava/lang/String;", "GetDistill_Ljava_lang_String_Handler:Com.Voltage.Fpe.Format.IFPEFormatInvoker, ValraRo.Xamarin.AndroidBinding")]
        string Distill(string value);

        /// <summary>
        /// The [B return descriptor is a Java byte array, which the binding marshals to a C#
        /// byte[].
        /// </summary>
        [Register("getTweak", "(Ljava/lang/String;)[B", "GetGetTweak_Ljava_lang_String_Handler:Com.Voltage.Fpe.Format.IFPEFormatInvoker, ValraRo.Xamarin.AndroidBinding")]
        byte[] GetTweak(string value);

        /// <summary>
        /// Returns a Java object of class com/voltage/fpe/FPEValue, wrapped as the managed FPEValue
        /// type.
        /// </summary>
        [Register("pack", "(Ljava/lang/String;)Lcom/voltage/fpe/FPEValue;", "GetPack_Ljava_lang_String_Handler:Com.Voltage.Fpe.Format.IFPEFormatInvoker, ValraRo.Xamarin.AndroidBinding")]
        FPEValue Pack(string value);

        [Register("reformat", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetReformat_Ljava_lang_String_Ljava_lang_String_Handler:Com.Voltage.Fpe.Format.IFPEFormatInvoker, ValraRo.Xamarin.AndroidBinding")]
        string Reformat(string value, string reference);

        /// <summary>
        /// Takes both a string and the FPEValue object, matching the two object descriptors in the
        /// signature, in order.
        /// </summary>
        [Register("unpack", "(Ljava/lang/String;Lcom/voltage/fpe/FPEValue;)Ljava/lang/String;", "GetUnpack_Ljava_lang_String_Lcom_voltage_fpe_FPEValue_Handler:Com.Voltage.Fpe.Format.IFPEFormatInvoker, ValraRo.Xamarin.AndroidBinding")]
        string Unpack(string value, FPEValue packed);
    }
}
