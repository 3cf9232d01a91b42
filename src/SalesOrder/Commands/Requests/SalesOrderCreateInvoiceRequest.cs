using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests
{
    /// <summary>
    /// Carries no data; the sales order to invoice comes from the identifier.
    /// </summary>
    public class SalesOrderCreateInvoiceRequest : ISalesOrderRequest, IAggregateRequest
    {
    }
}
