/*
 * Links a customer to a pricing group and the price level set for it, with links and extra
 * properties.
 */
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.Customer.Models
{
    public class CustomerGroupPricingElementModel
    {

        public ICollection<Common.Models.NsLinkModel> Links { get; set; }

        public string RefName { get; set; }

        public Common.Models.NsResourceModel Group { get; set; }

        public Common.Models.NsResourceModel Level { get; set; }

        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
