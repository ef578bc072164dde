/*
 * Response envelope whose Model is an untyped object, alongside a status and Lock.
 */
using System;

namespace VelreTix.DomainModel
{
    public class RegistrationResponseModel
    {
        public VelreTixStatus ResponseStatus { get; set; }

        public Object Model { get; set; }

        public int Lock { get; set; }
    }
}
