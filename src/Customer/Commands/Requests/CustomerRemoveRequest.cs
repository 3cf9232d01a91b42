/*
 * An empty customer removal request; the wrapping command's identifier names the record.
 */
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.Customer.Commands.Requests
{
    public class CustomerRemoveRequest : ICustomerRequest, IAggregateRequest
    {
        public CustomerRemoveRequest()
        {
        }
    }
}
