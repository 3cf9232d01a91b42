namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected negative number format value, as NetSuite sends it.
    /// </summary>
    public class NegativeNumberFormatModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
