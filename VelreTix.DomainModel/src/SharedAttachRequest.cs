/*
 * Record of a shared attach request that links an inviter, a patient and an invitee, with a
 * status, timestamps and last-update audit fields.
 */
using System;

namespace VelreTix.DomainModel
{
    public class SharedAttachRequest
    {
        public long ShrdAttchReqId { get; set; }

        public string InviterCustId { get; set; }

        public long PatientNum { get; set; }

        public string PatientName { get; set; }

        public string InviteeEmail { get; set; }

        public string InviteeFirstName { get; set; }

        public string InviteeLastName { get; set; }

        /// <summary>
        /// Computed on each read, and a null part becomes empty. With no last name the result ends
        /// in a space, and with neither name it is " ".
        /// </summary>
        public string InviteeFullName { get { return $"{InviteeFirstName} {InviteeLastName}"; } }

        public string InviteeCustId { get; set; }

        public VelreTixStatus StatusRsnId { get; set; }

        public DateTime CreateDt { get; set; }

        public DateTime LastUpdDt { get; set; }

        public DateTime ReqExpirationDt { get; set; }

        public string LastUpdUserId { get; set; }

        public string LastUpdIpAddr { get; set; }
    }
}
