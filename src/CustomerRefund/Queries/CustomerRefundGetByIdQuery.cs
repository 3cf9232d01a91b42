using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Bratalor.NetSuite2.Domain.CustomerRefund.Queries
{
    /// <summary>
    /// Single customer refund lookup; Id is required by data annotations validation.
    /// </summary>
    public class CustomerRefundGetByIdQuery
    {
        [Required]
        public string Id { get; set; }
        public bool? ExpandSubResources { get; set; }
        public IEnumerable<string> Fields { get; set; }
    }
}
