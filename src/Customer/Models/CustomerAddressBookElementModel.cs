/*
 * Represents one customer address book entry: its label, its default billing, default shipping and
 * residential flags, and the nested structured address.
 */
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.Customer.Models
{
    public class CustomerAddressBookElementModel
    {
        public ICollection<Common.Models.NsLinkModel> Links { get; set; }

        /// <summary>
        /// InternalId and Id are both nullable longs, so an entry can be built without either.
        /// </summary>
        public long? InternalId { get; set; }

        public bool DefaultBilling { get; set; }

        public string AddressBookAddress_text { get; set; }

        public bool DefaultShipping { get; set; }

        public bool IsResidential { get; set; }

        public string Label { get; set; }

        public long? Id { get; set; }

        public string AddressId { get; set; }

        public string RefName { get; set; }


        public CustomerAddressBookAddressBookAddressModel AddressBookAddress { get; set; }

        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
