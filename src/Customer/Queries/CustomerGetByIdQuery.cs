/*
 * Describes a lookup of one customer by its required id, with optional sub-resource expansion and
 * a field list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Bratalor.NetSuite2.Domain.Customer.Queries
{
    public class CustomerGetByIdQuery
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
