using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands.Requests
{
    /// <summary>
    /// Carries no data; the return authorization to remove comes from the identifier.
    /// </summary>
    public class ReturnAuthorizationRemoveRequest : IReturnAuthorizationRequest, IAggregateRequest
    {
    }
}
