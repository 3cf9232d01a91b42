using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// A reference to another record, as NetSuite sends it.
    /// </summary>
    public class NsResourceModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
        public ICollection<NsLinkModel> Links { get; set; }
    }
}
