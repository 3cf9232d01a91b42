/*
 * Carries a customer payment model and a replace string for creating a payment, with no
 * selected-fields flag.
 */
using Bratalor.NetSuite2.Domain.CustomerPayment.Models;
using ZettaVision.CloudCore.Domain.Requests;
namespace Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests
{
    public class CustomerPaymentCreateRequest : ICustomerPaymentRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public CustomerPaymentModel CustomerPayment { get; set; }
    }
}
