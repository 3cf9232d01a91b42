using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Bratalor.NetSuite2.Domain.CustomerPayment.Queries
{
    /// <summary>
    /// Single customer payment lookup; Id is required by data annotations validation.
    /// </summary>
    public class CustomerPaymentGetByIdQuery
    {
        [Required]
        public string Id { get; set; }
        public bool? ExpandSubResources { get; set; }
        public IEnumerable<string> Fields { get; set; }
    }
}
