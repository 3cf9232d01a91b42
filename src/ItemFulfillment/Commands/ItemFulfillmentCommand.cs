using Bratalor.NetSuite2.Domain.Common.Commands;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Commands.Requests;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Commands
{
    /// <summary>
    /// Binds a item fulfillment identifier to a request; only item fulfillment request types are allowed.
    /// </summary>
    public class ItemFulfillmentCommand<T> : BaseCommand<ItemFulfillmentIdentifier, T> where T : IItemFulfillmentRequest
    {
        public ItemFulfillmentCommand(ItemFulfillmentIdentifier identifier, T request)
            : base(identifier, request)
        {
        }
    }
}
