namespace Bratalor.NetSuite2.Domain.Invoice.Commands
{
    /// <summary>
    /// Wraps the invoice id; the empty constructor leaves Id null.
    /// </summary>
    public class InvoiceIdentifier
    {
        public InvoiceIdentifier()
        {
        }

        public InvoiceIdentifier(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
    }
}
