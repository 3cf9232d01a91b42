/*
 * Wraps a customer id string; the parameterless constructor leaves Id null until it is set.
 */
namespace Bratalor.NetSuite2.Domain.Customer.Commands
{
    public class CustomerIdentifier
    {
        public CustomerIdentifier()
        {
        }

        public CustomerIdentifier(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
    }
}
