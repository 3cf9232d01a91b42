using Bratalor.NetSuite2.Domain.SalesOrder.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests
{
    /// <summary>
    /// Request to create a sales order from the given record.
    /// </summary>
    public class SalesOrderCreateRequest : ISalesOrderRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public SalesOrderModel SalesOrder { get; set; }
    }
}
