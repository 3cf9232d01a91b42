namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected credit hold override value, as NetSuite sends it.
    /// </summary>
    public class CreditHoldOverrideModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
