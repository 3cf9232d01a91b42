/*
 * Carries paging parameters and a free-text query for listing credit memo identifiers.
 */
using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.CreditMemo.Queries
{
    public class CreditMemoGetAllIdentifiersQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string Query { get; set; }
    }
}
