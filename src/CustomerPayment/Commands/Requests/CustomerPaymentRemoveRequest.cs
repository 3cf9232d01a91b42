/*
 * An empty customer payment removal request; the wrapping command's identifier names the payment.
 */
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests
{
    public class CustomerPaymentRemoveRequest : ICustomerPaymentRequest, IAggregateRequest
    {
        public CustomerPaymentRemoveRequest()
        {
        }
    }
}
