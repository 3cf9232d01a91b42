using System;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Models
{
    /// <summary>
    /// Listing summary for a item fulfillment; DateTime values carry no offset.
    /// </summary>
    public class ItemFulfillmentSummaryModel
    {
        public string Id { get; set; }
        public string TranId { get; set; }
        public DateTime? LastModifiedDate { get; set; }
    }
}
