using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Commands.Requests
{
    /// <summary>
    /// Carries no data; the item fulfillment to remove comes from the identifier.
    /// </summary>
    public class ItemFulfillmentRemoveRequest : IItemFulfillmentRequest, IAggregateRequest
    {
    }
}
