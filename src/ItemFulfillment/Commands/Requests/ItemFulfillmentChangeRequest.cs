using Bratalor.NetSuite2.Domain.ItemFulfillment.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Commands.Requests
{
    /// <summary>
    /// Update request for an existing item fulfillment; ReplaceSelectedFields is false by default.
    /// </summary>
    public class ItemFulfillmentChangeRequest : IItemFulfillmentRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public ItemFulfillmentModel ItemFulfillment { get; set; }
        public bool ReplaceSelectedFields { get; set; }
    }
}
