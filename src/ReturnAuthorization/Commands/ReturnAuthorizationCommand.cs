using Bratalor.NetSuite2.Domain.Common.Commands;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands.Requests;

namespace Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands
{
    /// <summary>
    /// Binds a return authorization identifier to a request; only return authorization request types are allowed.
    /// </summary>
    public class ReturnAuthorizationCommand<T> : BaseCommand<ReturnAuthorizationIdentifier, T> where T : IReturnAuthorizationRequest
    {
        public ReturnAuthorizationCommand(ReturnAuthorizationIdentifier identifier, T request)
            : base(identifier, request)
        {
        }
    }
}
