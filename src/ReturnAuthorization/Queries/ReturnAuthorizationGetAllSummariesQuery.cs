using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.ReturnAuthorization.Queries
{
    /// <summary>
    /// Paged return authorization summary query with a raw where clause text.
    /// </summary>
    public class ReturnAuthorizationGetAllSummariesQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string SqlWhere { get; set; }
    }
}
