using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.CustomerPayment.Models
{
    /// <summary>
    /// One line of a payment's apply list: the document paid and how much.
    /// </summary>
    public class CustomerPaymentApplyElementModel
    {
        public ICollection<Common.Models.NsLinkModel> Links { get; set; }
        public string RefName { get; set; }
        public Common.Models.NsResourceModel Doc { get; set; }
        public bool Apply { get; set; }
        public double? Amount { get; set; }
        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
