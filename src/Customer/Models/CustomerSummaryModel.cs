using System;

namespace Bratalor.NetSuite2.Domain.Customer.Models
{
    /// <summary>
    /// Listing summary for a customer; DateTime values carry no offset.
    /// </summary>
    public class CustomerSummaryModel
    {
        public string Id { get; set; }

        /// <summary>
        /// The date the record was last modified
        /// </summary>
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// START DATE (date format: YYYY-MM-DD)
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// COMPANY NAME
        /// </summary>
        public string CompanyName { get; set; }


    }
}
