namespace Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands
{
    /// <summary>
    /// Wraps the return authorization id; the empty constructor leaves Id null.
    /// </summary>
    public class ReturnAuthorizationIdentifier
    {
        public ReturnAuthorizationIdentifier()
        {
        }

        public ReturnAuthorizationIdentifier(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
    }
}
