/*
 * Holds card details and a default flag; FullDescription joins Type and Number as "Debit ...
 * 1234", with a null part adding nothing.
 */
using System;

namespace VelreTix.DomainModel
{
	public class Card
	{

		#region Properties

		public string Id
		{
			get;
			set;
		}
		public string Type
		{
			get;
			set;
		}
		public string Number
		{
			get;
			set;
		}
		public string Name
		{
			get;
			set;
		}
		public bool IsDefault
		{
			get;
			set;
		}
		public string FullDescription
		{
			get
			{
				return Type + " ... " + Number;
			}
		}

		#endregion Properties
	}
}
