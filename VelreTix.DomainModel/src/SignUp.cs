/*
 * Carries sign-up form fields as settable strings plus an opt-in flag, which defaults to false
 * until set.
 */
using System;

namespace VelreTix.DomainModel
{
    public class SignUp
    {
		public String FirstName { get; set; }
		public String LastName { get; set; }
		public String ZipCode { get; set; }
		public String EmailAddress { get; set; }
		public String Password { get; set; }
		public bool PersonalizedCommunicationsOptIn { get; set; }
        public String Realm { get; set; }
    }
}
