using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Bratalor.NetSuite2.Domain.Invoice.Queries
{
    /// <summary>
    /// Single invoice lookup; Id is required by data annotations validation.
    /// </summary>
    public class InvoiceGetByIdQuery
    {
        [Required]
        public string Id { get; set; }
        public bool? ExpandSubResources { get; set; }
        public IEnumerable<string> Fields { get; set; }
    }
}
