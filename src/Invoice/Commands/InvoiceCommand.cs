using Bratalor.NetSuite2.Domain.Common.Commands;
using Bratalor.NetSuite2.Domain.Invoice.Commands.Requests;

namespace Bratalor.NetSuite2.Domain.Invoice.Commands
{
    /// <summary>
    /// Binds a invoice identifier to a request; only invoice request types are allowed.
    /// </summary>
    public class InvoiceCommand<T> : BaseCommand<InvoiceIdentifier, T> where T : IInvoiceRequest
    {
        public InvoiceCommand(InvoiceIdentifier identifier, T request)
            : base(identifier, request)
        {
        }
    }
}
