namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected country value, as NetSuite sends it.
    /// </summary>
    public class CountryModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
