using Bratalor.NetSuite2.Domain.Common.Commands;
using Bratalor.NetSuite2.Domain.CustomerRefund.Commands.Requests;

namespace Bratalor.NetSuite2.Domain.CustomerRefund.Commands
{
    /// <summary>
    /// Binds a customer refund identifier to a request; only customer refund request types are allowed.
    /// </summary>
    public class CustomerRefundCommand<T> : BaseCommand<CustomerRefundIdentifier, T> where T : ICustomerRefundRequest
    {
        public CustomerRefundCommand(CustomerRefundIdentifier identifier, T request)
            : base(identifier, request)
        {
        }
    }
}
