using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Queries
{
    /// <summary>
    /// Paged query for sales order ids; Query is passed on as given.
    /// </summary>
    public class SalesOrderGetAllIdentifiersQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string Query { get; set; }
    }
}
