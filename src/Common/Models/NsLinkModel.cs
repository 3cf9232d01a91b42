namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// A link to a resource, as NetSuite sends it.
    /// </summary>
    public class NsLinkModel
    {
        public string Rel { get; set; }
        public string Href { get; set; }
    }
}
