using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.Invoice.Queries
{
    /// <summary>
    /// Paged query for invoice ids; Query is passed on as given.
    /// </summary>
    public class InvoiceGetAllIdentifiersQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string Query { get; set; }
    }
}
