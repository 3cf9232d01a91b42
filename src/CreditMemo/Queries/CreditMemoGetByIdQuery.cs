/*
 * Describes a lookup of one credit memo by its required id, with optional sub-resource expansion
 * and a field list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Bratalor.NetSuite2.Domain.CreditMemo.Queries
{
    public class CreditMemoGetByIdQuery
    {
        /// <summary>
        /// the id
        /// </summary>
        [Required]
        public string Id { get; set; }

        /// <summary>
        /// Nullable, so an unset value is distinct from an explicit false.
        /// </summary>
        public bool? ExpandSubResources { get; set; }

        public IEnumerable<string> Fields { get; set; }
    }
}
