namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected third party carrier value, as NetSuite sends it.
    /// </summary>
    public class ThirdPartyCarrierModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
