using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Queries
{
    /// <summary>
    /// Paged query for item fulfillment ids; Query is passed on as given.
    /// </summary>
    public class ItemFulfillmentGetAllIdentifiersQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string Query { get; set; }
    }
}
