using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests
{
    /// <summary>
    /// Carries no data; the sales order to remove comes from the identifier.
    /// </summary>
    public class SalesOrderRemoveRequest : ISalesOrderRequest, IAggregateRequest
    {
    }
}
