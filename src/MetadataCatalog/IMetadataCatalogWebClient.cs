/*
 * Exposes one catalog query that returns a raw string and takes no cancellation token.
 */
using ZettaVision.CloudCore.Domain;
using Bratalor.NetSuite2.Domain.MetadataCatalog.Queries;

namespace Bratalor.NetSuite2.Domain.MetadataCatalog;

public interface IMetadataCatalogWebClient
{
    Task<string> HandleAsync(MetadataCatalogGetAllQuery query);
}
