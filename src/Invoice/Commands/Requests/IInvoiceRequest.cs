namespace Bratalor.NetSuite2.Domain.Invoice.Commands.Requests
{
    /// <summary>
    /// Marks the requests that a invoice command may carry.
    /// </summary>
    public interface IInvoiceRequest
    {
    }
}
