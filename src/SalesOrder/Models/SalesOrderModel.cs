/*
 * Holds one sales order as a property bag with nullable scalars and NsResourceModel references to
 * other records.
 */
using System;
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Models
{
    /// <summary>
    /// Sales order record as exchanged with NetSuite; values stay null when omitted.
    /// </summary>
    public class SalesOrderModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
        public ICollection<Common.Models.NsLinkModel> Links { get; set; }
        public string ExternalId { get; set; }
        public string TranId { get; set; }
        /// <summary>
        /// TranDate and LastModifiedDate are DateTimeOffset, so both keep their offset, unlike the
        /// DateTime in SalesOrderSummaryModel.
        /// </summary>
        public DateTimeOffset? TranDate { get; set; }
        public string Memo { get; set; }
        public Common.Models.NsResourceModel Entity { get; set; }
        /// <summary>
        /// A null Total means no value was set, not zero.
        /// </summary>
        public double? Total { get; set; }
        public DateTimeOffset? LastModifiedDate { get; set; }
        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
