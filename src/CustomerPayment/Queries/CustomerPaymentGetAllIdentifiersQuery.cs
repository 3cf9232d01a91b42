using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.CustomerPayment.Queries
{
    /// <summary>
    /// Paged query for customer payment ids; Query is passed on as given.
    /// </summary>
    public class CustomerPaymentGetAllIdentifiersQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string Query { get; set; }
    }
}
