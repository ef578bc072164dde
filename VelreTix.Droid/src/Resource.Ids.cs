#pragma warning disable 1591

namespace VelreTix.Droid {
	
	// The resource ids the code names, numbered as aapt numbers them: 0x7f, the type, the entry.
	public partial class Resource {
		
		public partial class Drawable {
			/// <summary>
			/// Within one type each entry is one more than the one before, with names in sorted
			/// order.
			/// </summary>
			public const int findastore = 0x7f020000;
			public const int icon_pin_marker = 0x7f020001;
			public const int notification = 0x7f020002;
			public const int scan_green = 0x7f020003;
			public const int transfer_rx = 0x7f020004;
		}
		
		public partial class Mipmap {
			public const int flash_off = 0x7f030000;
			public const int flash_on = 0x7f030001;
		}
		
		public partial class Id {
			public const int flashButton = 0x7f040000;
			public const int toolbar = 0x7f040001;
		}
		
		public partial class Layout {
			public const int ScannerOverlay = 0x7f050000;
			public const int tabs = 0x7f050001;
			public const int toolbar = 0x7f050002;
		}
		
		public partial class String {
			public const int msg_your_reminder_to_take_prefix = 0x7f060000;
			public const int quickrefill_btnfindstore = 0x7f060001;
			public const int quickrefill_btnquickrefill = 0x7f060002;
			public const int quickrefill_btntransfer = 0x7f060003;
			public const int remainder_notification_channel = 0x7f060004;
		}
		
		public partial class Style {
			public const int AppTheme = 0x7f070000;
		}
	}
}
#pragma warning restore 1591
