/*
 * Describes one contact role on a customer: the contact, the role, an access flag, an email and a
 * password pair.
 */
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.Customer.Models
{
    public class CustomerContactRolesElementModel
    {

        public Common.Models.NsResourceModel Role { get; set; }

        public ICollection<Common.Models.NsLinkModel> Links { get; set; }

        public bool GiveAccess { get; set; }

        public string ContactName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Nothing in this model checks that this matches Password.
        /// </summary>
        public string PasswordConfirm { get; set; }

        public string Email { get; set; }


        public string RefName { get; set; }

        /// <summary>
        /// This is null until assigned; no dictionary is created here.
        /// </summary>
        public IDictionary<string, object> AdditionalProperties { get; set; }

        public Common.Models.NsResourceModel Contact { get; set; }
    }
}
