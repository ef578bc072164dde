/*
 * Groups string constants in one static class: two short keys and six intent action strings, so
 * every reference uses the same literal.
 */
namespace VelreTix.Droid.Constants
{
	public static class IntentsConstants
	{
		public const string KEY_DATA = "data";
		public const string KEY_NOTIF_ID = "id";

		public const string ACTION_PUSH_REGISTRATION =  "com.google.android.c2dm.intent.REGISTRATION";
		public const string ACTION_PUSH_NOTIFICATION = "com.google.android.c2dm.intent.RECEIVE";
		public const string ACTION_RETRY = "com.google.android.gcm.intent.RETRY";
		public const string ACTION_RX_REMINDER_NOTIFICATION = "com.mitavel.pharmacyonline.intent.RX_REMINDER";
		/// <summary>
		/// Two quick-boot power-on actions are listed, each under a different prefix.
		/// </summary>
		public const string ACTION_DROID_QUICKBOOT_POWERON = "android.intent.action.QUICKBOOT_POWERON";
		public const string ACTION_HTC_QUICKBOOT_POWERON = "com.htc.intent.action.QUICKBOOT_POWERON";
	}
}
