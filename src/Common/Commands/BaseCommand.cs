namespace Bratalor.NetSuite2.Domain.Common.Commands
{
    /// <summary>
    /// Pairs the identifier of a record with the request made of it.
    /// </summary>
    public class BaseCommand<TIdentifier, TRequest>
    {
        public BaseCommand(TIdentifier identifier, TRequest request)
        {
            Identifier = identifier;
            Request = request;
        }

        public TIdentifier Identifier { get; set; }
        public TRequest Request { get; set; }
    }
}
