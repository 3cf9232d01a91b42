/*
 * Refers to the payment's UndepFunds target by Id and RefName, plus a bag for other properties.
 */
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.CustomerPayment.Models
{
    public class CustomerPaymentUndepFundsModel
    {
        public string Id { get; set; }

        public string RefName { get; set; }

        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
