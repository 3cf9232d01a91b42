/*
 * A light customer payment row with an id, last-modified and start dates, and a company name; the
 * dates are DateTime rather than DateTimeOffset.
 */
using System;

namespace Bratalor.NetSuite2.Domain.CustomerPayment.Models
{
    public class CustomerPaymentSummaryModel
    {
        public string Id { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public DateTime? StartDate { get; set; }

        public string CompanyName { get; set; }
    }
}
