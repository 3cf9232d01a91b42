namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Commands.Requests
{
    /// <summary>
    /// Marks the requests that a item fulfillment command may carry.
    /// </summary>
    public interface IItemFulfillmentRequest
    {
    }
}
