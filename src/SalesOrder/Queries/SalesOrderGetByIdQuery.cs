using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Queries
{
    /// <summary>
    /// Single sales order lookup; Id is required by data annotations validation.
    /// </summary>
    public class SalesOrderGetByIdQuery
    {
        [Required]
        public string Id { get; set; }
        public bool? ExpandSubResources { get; set; }
        public IEnumerable<string> Fields { get; set; }
    }
}
