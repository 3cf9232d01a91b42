using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.CustomerPayment.Queries
{
    /// <summary>
    /// Paged customer payment summary query with a raw where clause text.
    /// </summary>
    public class CustomerPaymentGetAllSummariesQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string SqlWhere { get; set; }
    }
}
