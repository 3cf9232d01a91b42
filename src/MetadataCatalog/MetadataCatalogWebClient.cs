using Bratalor.NetSuite2.Domain.Common;
using Bratalor.NetSuite2.Domain.MetadataCatalog.Queries;

namespace Bratalor.NetSuite2.Domain.MetadataCatalog
{
    /// <summary>
    /// Web client for NetSuite's metadata catalog, read as one string.
    /// </summary>
    public class MetadataCatalogWebClient : NetSuiteWebClient, IMetadataCatalogWebClient
    {
        public MetadataCatalogWebClient(HttpClient httpClient)
            : base(httpClient, null)
        {
        }

        public Task<string> HandleAsync(MetadataCatalogGetAllQuery query) => GetStringAsync("record/v1/metadata-catalog");
    }
}
