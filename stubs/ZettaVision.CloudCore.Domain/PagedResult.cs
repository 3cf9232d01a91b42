// Stand-in for ZettaVision.CloudCore.Domain, a package no registry serves: only the members this library calls.
namespace ZettaVision.CloudCore.Domain
{
    /// <summary>
    /// One page of results, with the total count and whether more pages follow.
    /// </summary>
    public class PagedResult<T>
    {
        public IEnumerable<T> Items { get; set; }
        public long TotalCount { get; set; }
        public bool HasMore { get; set; }
    }
}
