/*
 * Holds a registration token together with the time it lapses.
 */
using System;

namespace VelreTix.ViewModels
{
    public class RegistrationPendingViewModel
    {
        public string RegToken { get; set; }
        public DateTime Expiration { get; set; }
    }
}
