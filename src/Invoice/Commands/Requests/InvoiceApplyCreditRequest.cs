using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.Invoice.Commands.Requests
{
    /// <summary>
    /// Applies a credit memo to the invoice named by the identifier; a null Amount leaves the amount to NetSuite.
    /// </summary>
    public class InvoiceApplyCreditRequest : IInvoiceRequest, IAggregateRequest
    {
        public string CreditMemoId { get; set; }
        public double? Amount { get; set; }
    }
}
