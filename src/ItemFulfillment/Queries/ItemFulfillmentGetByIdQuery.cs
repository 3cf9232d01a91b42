using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment.Queries
{
    /// <summary>
    /// Single item fulfillment lookup; Id is required by data annotations validation.
    /// </summary>
    public class ItemFulfillmentGetByIdQuery
    {
        [Required]
        public string Id { get; set; }
        public bool? ExpandSubResources { get; set; }
        public IEnumerable<string> Fields { get; set; }
    }
}
