// Stand-in for ZettaVision.CloudCore.Domain, a package no registry serves: only the members this library calls.
namespace ZettaVision.CloudCore.Domain.Requests
{
    /// <summary>
    /// Marks a request made of an aggregate.
    /// </summary>
    public interface IAggregateRequest
    {
    }
}
