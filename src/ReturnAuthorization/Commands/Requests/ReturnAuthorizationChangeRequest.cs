using Bratalor.NetSuite2.Domain.ReturnAuthorization.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands.Requests
{
    /// <summary>
    /// Update request for an existing return authorization; ReplaceSelectedFields is false by default.
    /// </summary>
    public class ReturnAuthorizationChangeRequest : IReturnAuthorizationRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public ReturnAuthorizationModel ReturnAuthorization { get; set; }
        public bool ReplaceSelectedFields { get; set; }
    }
}
