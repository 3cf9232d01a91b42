/*
 * Sets a customer-specific price for one item at a given price level and currency.
 */
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.Customer.Models
{
    public class CustomerItemPricingElementModel
    {

        public ICollection<Common.Models.NsLinkModel> Links { get; set; }

        /// <summary>
        /// Nullable, so an entry may name the item and level without a fixed price.
        /// </summary>
        public double? Price { get; set; }

        public string RefName { get; set; }

        public Common.Models.NsResourceModel Currency { get; set; }

        public Common.Models.NsResourceModel Level { get; set; }

        public Common.Models.NsResourceModel Item { get; set; }

        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
