using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.CustomerRefund.Queries
{
    /// <summary>
    /// Paged query for customer refund ids; Query is passed on as given.
    /// </summary>
    public class CustomerRefundGetAllIdentifiersQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string Query { get; set; }
    }
}
