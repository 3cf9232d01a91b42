using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.ReturnAuthorization.Queries
{
    /// <summary>
    /// Paged query for return authorization ids; Query is passed on as given.
    /// </summary>
    public class ReturnAuthorizationGetAllIdentifiersQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string Query { get; set; }
    }
}
