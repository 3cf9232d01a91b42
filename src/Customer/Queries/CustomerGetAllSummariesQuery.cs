/*
 * Carries paging parameters and SQL WHERE text for listing customer summaries.
 */
using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.Customer.Queries
{
    public class CustomerGetAllSummariesQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string SqlWhere { get; set; }
    }
}
