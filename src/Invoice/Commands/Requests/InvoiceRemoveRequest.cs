using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.Invoice.Commands.Requests
{
    /// <summary>
    /// Carries no data; the invoice to remove comes from the identifier.
    /// </summary>
    public class InvoiceRemoveRequest : IInvoiceRequest, IAggregateRequest
    {
    }
}
