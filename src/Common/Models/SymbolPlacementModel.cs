namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected symbol placement value, as NetSuite sends it.
    /// </summary>
    public class SymbolPlacementModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
