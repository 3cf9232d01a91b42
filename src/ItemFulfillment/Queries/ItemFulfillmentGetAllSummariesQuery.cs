using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Queries
{
    /// <summary>
    /// Paged item fulfillment summary query with a raw where clause text.
    /// </summary>
    public class ItemFulfillmentGetAllSummariesQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string SqlWhere { get; set; }
    }
}
