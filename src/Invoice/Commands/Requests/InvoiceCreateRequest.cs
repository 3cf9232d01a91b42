using Bratalor.NetSuite2.Domain.Invoice.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.Invoice.Commands.Requests
{
    /// <summary>
    /// Request to create a invoice from the given record.
    /// </summary>
    public class InvoiceCreateRequest : IInvoiceRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public InvoiceModel Invoice { get; set; }
    }
}
