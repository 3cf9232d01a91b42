namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected number format value, as NetSuite sends it.
    /// </summary>
    public class NumberFormatModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
