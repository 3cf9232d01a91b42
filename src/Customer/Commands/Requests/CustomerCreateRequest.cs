/*
 * Carries a customer model and replace string for creation, without the change request's
 * selected-fields flag.
 */
using Bratalor.NetSuite2.Domain.Customer.Models;
using ZettaVision.CloudCore.Domain.Requests;
namespace Bratalor.NetSuite2.Domain.Customer.Commands.Requests
{
    public class CustomerCreateRequest : ICustomerRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public CustomerModel Customer { get; set; }
    }
}
