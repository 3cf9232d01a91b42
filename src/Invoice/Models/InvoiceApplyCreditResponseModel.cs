namespace Bratalor.NetSuite2.Domain.Invoice.Models
{
    /// <summary>
    /// Result of applying a credit: the customer payment that applies it.
    /// </summary>
    public class InvoiceApplyCreditResponseModel
    {
        public string CustomerPaymentId { get; set; }
    }
}
