namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// Selected payment operation value, as NetSuite sends it.
    /// </summary>
    public class PaymentOperationModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
    }
}
