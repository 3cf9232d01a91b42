namespace Bratalor.NetSuite2.Domain.CustomerRefund.Commands
{
    /// <summary>
    /// Wraps the customer refund id; the empty constructor leaves Id null.
    /// </summary>
    public class CustomerRefundIdentifier
    {
        public CustomerRefundIdentifier()
        {
        }

        public CustomerRefundIdentifier(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
    }
}
