namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected alcohol recipient type value, as NetSuite sends it.
    /// </summary>
    public class AlcoholRecipientTypeModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
