using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Bratalor.NetSuite2.Domain.CreditMemo.Models
{
    /// <summary>
    /// One page of credit memo item rows; HasMore tells whether to fetch the next offset.
    /// </summary>
    public class CreditMemoItemCollectionModel
    {
        /// <summary>
        /// This collection contains a set of links to the resources that should be retrieved as part of the REST services call.
        /// </summary>
        public ICollection<Common.Models.NsLinkModel> Links { get; set; }

        /// <summary>
        /// Total number of rows returned by the request.
        /// </summary>
        public long TotalResults { get; set; }

        /// <summary>
        /// Results set size. 
        /// </summary>
        public long Count { get; set; }

        /// <summary>
        /// Indicate if there are more rows to fetch
        /// </summary>
        public bool HasMore { get; set; }

        /// <summary>
        /// Zero based index from where the returned results sets started.
        /// </summary>
        public long Offset { get; set; }
        /// <summary>
        /// Null when the page carries no items.
        /// </summary>
        public ICollection<CreditMemoItemElementModel> Items { get; set; }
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
                // Assigning null replaces the empty dictionary, so readers may still see null.
                _additionalProperties = value;
            }
        }
    }
}
