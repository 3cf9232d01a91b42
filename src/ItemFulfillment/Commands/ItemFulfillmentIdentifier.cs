namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Commands
{
    /// <summary>
    /// Wraps the item fulfillment id; the empty constructor leaves Id null.
    /// </summary>
    public class ItemFulfillmentIdentifier
    {
        public ItemFulfillmentIdentifier()
        {
        }

        public ItemFulfillmentIdentifier(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
    }
}
