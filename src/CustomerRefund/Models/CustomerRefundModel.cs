/*
 * Holds a customer refund as read from or written to NetSuite, with no logic. Reference values
 * such as Customer use NsResourceModel, and dates keep their offset.
 */
using System;
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.CustomerRefund.Models
{
    /// <summary>
    /// Customer refund record as exchanged with NetSuite; values stay null when omitted.
    /// </summary>
    public class CustomerRefundModel
    {
        public string Id { get; set; }
        public string RefName { get; set; }
        public ICollection<Common.Models.NsLinkModel> Links { get; set; }
        public string ExternalId { get; set; }
        public string TranId { get; set; }
        public DateTimeOffset? TranDate { get; set; }
        public string Memo { get; set; }
        public Common.Models.NsResourceModel Customer { get; set; }
        public double? Total { get; set; }
        public DateTimeOffset? LastModifiedDate { get; set; }
        /// <summary>
        /// Without an extension data attribute, this is serialized as an ordinary member rather
        /// than merged into the record's own properties.
        /// </summary>
        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
