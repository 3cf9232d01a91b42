namespace Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests
{
    /// <summary>
    /// Marks the requests that a sales order command may carry.
    /// </summary>
    public interface ISalesOrderRequest
    {
    }
}
