using System;

namespace Bratalor.NetSuite2.Domain.CustomerRefund.Models
{
    /// <summary>
    /// Listing summary for a customer refund; DateTime values carry no offset.
    /// </summary>
    public class CustomerRefundSummaryModel
    {
        public string Id { get; set; }
        public string TranId { get; set; }
        public DateTime? LastModifiedDate { get; set; }
    }
}
