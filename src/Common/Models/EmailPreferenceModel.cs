namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected email preference value, as NetSuite sends it.
    /// </summary>
    public class EmailPreferenceModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
