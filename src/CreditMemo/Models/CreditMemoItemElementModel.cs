/*
 * Data holder for a credit memo item line, with no logic. Quantity and Amount are nullable so an
 * absent value stays distinct from zero, and Item refers to the item record.
 */
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.CreditMemo.Models
{
    /// <summary>
    /// One item line of a credit memo.
    /// </summary>
    public class CreditMemoItemElementModel
    {
        public ICollection<Common.Models.NsLinkModel> Links { get; set; }
        public string RefName { get; set; }
        public Common.Models.NsResourceModel Item { get; set; }
        public double? Quantity { get; set; }
        public double? Amount { get; set; }
        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
