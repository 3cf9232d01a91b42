using Bratalor.NetSuite2.Domain.ReturnAuthorization.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands.Requests
{
    /// <summary>
    /// Request to create a return authorization from the given record.
    /// </summary>
    public class ReturnAuthorizationCreateRequest : IReturnAuthorizationRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public ReturnAuthorizationModel ReturnAuthorization { get; set; }
    }
}
