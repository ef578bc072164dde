/*
 * Carries sign-in fields; SavedToken is static, so one value is shared process-wide.
 */
using System;

namespace VelreTix.DomainModel
{
    public class SignIn
    {
		public String EmailAddress { get; set; }
		public String Password { get; set; }
        public String Realm { get; set; }
		public static String SavedToken {get; set;}
    }
}
