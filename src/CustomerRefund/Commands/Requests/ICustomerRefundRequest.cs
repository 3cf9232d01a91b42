namespace Bratalor.NetSuite2.Domain.CustomerRefund.Commands.Requests
{
    /// <summary>
    /// Marks the requests that a customer refund command may carry.
    /// </summary>
    public interface ICustomerRefundRequest
    {
    }
}
