/*
 * Pairs a customer identifier with a request whose type the generic constraint limits to customer
 * requests.
 */
using Bratalor.NetSuite2.Domain.Common.Commands;
using Bratalor.NetSuite2.Domain.Customer.Commands.Requests;

namespace Bratalor.NetSuite2.Domain.Customer.Commands
{
    public class CustomerCommand<T> : BaseCommand<CustomerIdentifier, T> where T : ICustomerRequest
    {
        public CustomerCommand(CustomerIdentifier identifier, T request)
            : base(identifier, request)
        {
        }
    }
}
