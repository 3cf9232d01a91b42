namespace Bratalor.NetSuite2.Domain.Customer.Commands.Requests
{
    /// <summary>
    /// Marks the requests that a customer command may carry.
    /// </summary>
    public interface ICustomerRequest
    {
    }
}
