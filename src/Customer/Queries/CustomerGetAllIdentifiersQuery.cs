/*
 * Carries paging parameters and a free-text query for listing customer identifiers.
 */
using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.Customer.Queries
{
    public class CustomerGetAllIdentifiersQuery
    {
        public PageParametersModel PageParameters { get; set; }
        public string Query { get; set; }
    }
}
