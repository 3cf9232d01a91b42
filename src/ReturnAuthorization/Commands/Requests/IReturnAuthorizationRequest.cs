namespace Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands.Requests
{
    /// <summary>
    /// Marks the requests that a return authorization command may carry.
    /// </summary>
    public interface IReturnAuthorizationRequest
    {
    }
}
