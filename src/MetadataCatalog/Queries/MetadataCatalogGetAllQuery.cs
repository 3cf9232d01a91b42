namespace Bratalor.NetSuite2.Domain.MetadataCatalog.Queries
{
    /// <summary>
    /// Asks for the whole metadata catalog; it carries no parameters.
    /// </summary>
    public class MetadataCatalogGetAllQuery
    {
    }
}
