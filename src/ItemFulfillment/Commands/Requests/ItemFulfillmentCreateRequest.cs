using Bratalor.NetSuite2.Domain.ItemFulfillment.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Commands.Requests
{
    /// <summary>
    /// Request to create a item fulfillment from the given record.
    /// </summary>
    public class ItemFulfillmentCreateRequest : IItemFulfillmentRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public ItemFulfillmentModel ItemFulfillment { get; set; }
    }
}
