using Bratalor.NetSuite2.Domain.SalesOrder.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests
{
    /// <summary>
    /// Update request for an existing sales order; ReplaceSelectedFields is false by default.
    /// </summary>
    public class SalesOrderChangeRequest : ISalesOrderRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public SalesOrderModel SalesOrder { get; set; }
        public bool ReplaceSelectedFields { get; set; }
    }
}
