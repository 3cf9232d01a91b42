namespace Bratalor.NetSuite2.Domain.SalesOrder.Commands
{
    /// <summary>
    /// Wraps the sales order id; the empty constructor leaves Id null.
    /// </summary>
    public class SalesOrderIdentifier
    {
        public SalesOrderIdentifier()
        {
        }

        public SalesOrderIdentifier(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
    }
}
