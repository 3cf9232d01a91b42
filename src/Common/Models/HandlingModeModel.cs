namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected handling mode value, as NetSuite sends it.
    /// </summary>
    public class HandlingModeModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
