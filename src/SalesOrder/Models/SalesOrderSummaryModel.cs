using System;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Models
{
    /// <summary>
    /// Listing summary for a sales order; DateTime values carry no offset.
    /// </summary>
    public class SalesOrderSummaryModel
    {
        public string Id { get; set; }
        public string TranId { get; set; }
        public DateTime? LastModifiedDate { get; set; }
    }
}
