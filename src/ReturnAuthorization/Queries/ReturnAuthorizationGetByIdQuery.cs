using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Bratalor.NetSuite2.Domain.ReturnAuthorization.Queries
{
    /// <summary>
    /// Single return authorization lookup; Id is required by data annotations validation.
    /// </summary>
    public class ReturnAuthorizationGetByIdQuery
    {
        [Required]
        public string Id { get; set; }
        public bool? ExpandSubResources { get; set; }
        public IEnumerable<string> Fields { get; set; }
    }
}
