using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.CustomerRefund.Queries
{
    /// <summary>
    /// Paged customer refund summary query with a raw where clause text.
    /// </summary>
    public class CustomerRefundGetAllSummariesQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string SqlWhere { get; set; }
    }
}
