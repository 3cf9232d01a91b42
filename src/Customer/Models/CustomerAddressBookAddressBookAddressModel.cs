/*
 * Holds one address inside a customer address book entry: street lines Addr1 to Addr3, city,
 * state, zip, country and contact fields, plus links and a bag for properties that have no
 * matching member.
 */
using System;
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.Customer.Models
{
    public class CustomerAddressBookAddressBookAddressModel
    {
        public string Zip { get; set; }

        public Common.Models.CountryModel Country { get; set; }

        public string Addr2 { get; set; }

        public string City { get; set; }

        public string Addr1 { get; set; }

        public DateTimeOffset? LastModifiedDate { get; set; }

        public string Addr3 { get; set; }

        public string ExternalId { get; set; }

        public string AddrPhone { get; set; }

        public string Addressee { get; set; }

        public string Attention { get; set; }

        public bool Override { get; set; }

        public string State { get; set; }

        public string AddrText { get; set; }

        public string RefName { get; set; }

        public ICollection<Common.Models.NsLinkModel> Links { get; set; }

        /// <summary>
        /// There is no initializer, so this stays null until assigned, unlike the credit memo
        /// models, which start with an empty dictionary.
        /// </summary>
        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
