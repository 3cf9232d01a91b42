namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected status value, as NetSuite sends it.
    /// </summary>
    public class StatusModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
