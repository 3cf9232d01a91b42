/*
 * Holds a customer's figures for one currency, namely balance, deposits, unbilled orders and
 * overdue amount, together with how that currency's symbol is shown.
 */
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.Customer.Models
{
    public class CustomerCurrencyListElementModel
    {

        public ICollection<Common.Models.NsLinkModel> Links { get; set; }

        public Common.Models.NsResourceModel Currency { get; set; }

        public bool OverrideCurrencyFormat { get; set; }

        /// <summary>
        /// The amounts are nullable doubles, so a currency with no reported figure keeps null
        /// rather than zero.
        /// </summary>
        public double? Balance { get; set; }

        public double? DepositBalance { get; set; }

        public double? UnbilledOrders { get; set; }

        public Common.Models.SymbolPlacementModel SymbolPlacement { get; set; }

        public double? OverdueBalance { get; set; }

        public string DisplaySymbol { get; set; }

        public string RefName { get; set; }

        public IDictionary<string, object> AdditionalProperties { get; set; }

    }
}
