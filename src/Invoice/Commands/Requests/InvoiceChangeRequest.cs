using Bratalor.NetSuite2.Domain.Invoice.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.Invoice.Commands.Requests
{
    /// <summary>
    /// Update request for an existing invoice; ReplaceSelectedFields is false by default.
    /// </summary>
    public class InvoiceChangeRequest : IInvoiceRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public InvoiceModel Invoice { get; set; }
        public bool ReplaceSelectedFields { get; set; }
    }
}
