// Stand-in for ZettaVision.CloudCore.Domain, a package no registry serves: only the members this library calls.
namespace ZettaVision.CloudCore.Domain.Models
{
    /// <summary>
    /// Which page to fetch: PageNumber counts from 1, PageSize is the rows a page.
    /// </summary>
    public class PageParametersModel
    {
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }
}
