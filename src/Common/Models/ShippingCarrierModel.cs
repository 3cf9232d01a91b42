namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected shipping carrier value, as NetSuite sends it.
    /// </summary>
    public class ShippingCarrierModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
