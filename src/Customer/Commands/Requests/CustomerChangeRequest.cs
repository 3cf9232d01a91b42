/*
 * Carries a customer model and replace settings for changing an existing customer.
 */
using Bratalor.NetSuite2.Domain.Customer.Models;
using ZettaVision.CloudCore.Domain.Requests;
namespace Bratalor.NetSuite2.Domain.Customer.Commands.Requests
{
    public class CustomerChangeRequest : ICustomerRequest, IAggregateRequest
    {
        public CustomerChangeRequest()
        {
            // Selected-field replacement stays off unless a caller turns it on.
            ReplaceSelectedFields = false;
        }

        public string Replace { get; set; }
        public CustomerModel Customer { get; set; }
        public bool ReplaceSelectedFields { get; set; }
    }
}
