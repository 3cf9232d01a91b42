/*
 * Carries a customer payment model and replace settings for changing an existing payment.
 */
using Bratalor.NetSuite2.Domain.CustomerPayment.Models;
using ZettaVision.CloudCore.Domain.Requests;
namespace Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests
{
    public class CustomerPaymentChangeRequest : ICustomerPaymentRequest, IAggregateRequest
    {
        public CustomerPaymentChangeRequest()
        {
            // Selected-field replacement stays off unless a caller turns it on.
            ReplaceSelectedFields = false;
        }

        public string Replace { get; set; }
        public CustomerPaymentModel CustomerPayment { get; set; }
        public bool ReplaceSelectedFields { get; set; }
    }
}
