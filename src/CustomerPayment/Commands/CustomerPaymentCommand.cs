/*
 * Pairs a customer payment identifier with a request whose type the generic constraint limits to
 * customer payment requests.
 */
using Bratalor.NetSuite2.Domain.Common.Commands;
using Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests;

namespace Bratalor.NetSuite2.Domain.CustomerPayment.Commands
{
    public class CustomerPaymentCommand<T> : BaseCommand<CustomerPaymentIdentifier, T> where T : ICustomerPaymentRequest
    {
        public CustomerPaymentCommand(CustomerPaymentIdentifier identifier, T request)
            : base(identifier, request)
        {
        }
    }
}
