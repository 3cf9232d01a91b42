namespace Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests
{
    /// <summary>
    /// Marks the requests that a customer payment command may carry.
    /// </summary>
    public interface ICustomerPaymentRequest
    {
    }
}
