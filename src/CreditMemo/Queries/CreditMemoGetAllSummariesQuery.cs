/*
 * Carries paging parameters and SQL WHERE text for listing credit memo summaries.
 */
using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.CreditMemo.Queries
{
    public class CreditMemoGetAllSummariesQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string SqlWhere { get; set; }
    }
}
