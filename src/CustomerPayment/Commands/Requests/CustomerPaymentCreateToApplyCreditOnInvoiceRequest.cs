/*
 * Holds the same fields as the plain create request, so only its type separates the two.
 */
using Bratalor.NetSuite2.Domain.CustomerPayment.Models;
using ZettaVision.CloudCore.Domain.Requests;
namespace Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests
{
    public class CustomerPaymentCreateToApplyCreditOnInvoiceRequest : ICustomerPaymentRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public CustomerPaymentModel CustomerPayment { get; set; }
    }
}
