/*
 * Wraps a customer payment id string; the parameterless constructor leaves Id null until it is
 * set.
 */
namespace Bratalor.NetSuite2.Domain.CustomerPayment.Commands
{
    public class CustomerPaymentIdentifier
    {
        public CustomerPaymentIdentifier()
        {
        }

        public CustomerPaymentIdentifier(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
    }
}
