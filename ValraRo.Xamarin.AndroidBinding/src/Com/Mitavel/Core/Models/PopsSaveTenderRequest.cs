using System;
using Android.Runtime;

namespace Com.Mitavel.Core.Models
{
	public partial class PopsSaveTenderRequest : Java.Lang.Object
	{

	}
}
