using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Queries
{
    /// <summary>
    /// Paged sales order summary query with a raw where clause text.
    /// </summary>
    public class SalesOrderGetAllSummariesQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string SqlWhere { get; set; }
    }
}
