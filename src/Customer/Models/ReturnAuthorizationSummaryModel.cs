using System;

namespace Bratalor.NetSuite2.Domain.Customer.Models
{
    /// <summary>
    /// Summary of a return authorization, keyed by TranId rather than Id.
    /// </summary>
    public class ReturnAuthorizationSummaryModel
    {
        public string TranId { get; set; }

        /// <summary>
        /// The date the record was last modified
        /// </summary>
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// START DATE (date format: YYYY-MM-DD)
        /// </summary>
        public DateTime? StartDate { get; set; }

    }
}
