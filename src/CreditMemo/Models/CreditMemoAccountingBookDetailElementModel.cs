using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Bratalor.NetSuite2.Domain.CreditMemo.Models
{
    /// <summary>
    /// One accounting book detail line for a credit memo.
    /// </summary>
    public class CreditMemoAccountingBookDetailElementModel
    {
        /// <summary>
        /// This collection contains a set of links to the resources that should be retrieved as part of the REST services call.
        /// </summary>
        public ICollection<Common.Models.NsLinkModel> Links { get; set; }
        /// <summary>
        /// Rate for this book; null when the source omits it.
        /// </summary>
        public double? ExchangeRate { get; set; }
        public string RefName { get; set; }
        public Common.Models.NsResourceModel AccountingBook { get; set; }
        public Common.Models.NsResourceModel Subsidiary { get; set; }
        /// <summary>
        /// Starts empty so extra fields can be added without a null check.
        /// </summary>
        private IDictionary<string, object> _additionalProperties = new Dictionary<string, object>();

        public IDictionary<string, object> AdditionalProperties
        {
            get
            {
                return _additionalProperties;
            }

            set
            {
                // Assigning null replaces the empty dictionary.
                _additionalProperties = value;
            }
        }
    }
}
