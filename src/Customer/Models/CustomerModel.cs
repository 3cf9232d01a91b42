/*
 * Holds a full customer record as exchanged with the service: identity and name fields, contact
 * details, balances and sale dates, currency and pricing lists, the address book and contact
 * roles. Scalar values that may be absent are nullable, while flags are plain bools. Related
 * records appear as NsResourceModel references, except Parent, which nests another CustomerModel
 * so a hierarchy can be carried. Members with Custentity_ names keep those names as they stand,
 * and AdditionalProperties keeps anything that has no matching member.
 */
using System;
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.Customer.Models
{
    public class CustomerModel
    {
        /// <summary>
        /// This is a plain bool, so an unset flag reads as false and cannot be told apart from an
        /// explicit false; the same holds for the other bool flags here.
        /// </summary>
        public bool EmailTransactions { get; set; }

        /// <summary>
        /// (date format: YYYY-MM-DD)
        /// </summary>
        public DateTimeOffset? StartDate { get; set; }

        /// <summary>
        /// Sale and order dates are nullable DateTimeOffset values, so null means no date is held
        /// and a set value keeps its offset.
        /// </summary>
        public DateTimeOffset? LastSaleDate { get; set; }

        public Common.Models.CountryModel ThirdPartyCountry { get; set; }

        /// <summary>
        /// Password and Password2 are separate strings, and this model does not check that they
        /// agree.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Balance
        /// </summary>
        public double? Balance { get; set; }

        public string PrintOnCheckAs { get; set; }

        /// <summary>
        /// This is a string, like CustomerIdentifier.Id, so the same text can key both the model
        /// and a command.
        /// </summary>
        public string Id { get; set; }

        public string Fax { get; set; }

        public string Custentity_link_lsa { get; set; }

        /// <summary>
        /// Integration use only.
        /// </summary>
        public string ThirdPartyZipCode { get; set; }

        public DateTimeOffset? DateCreated { get; set; }

        public DateTimeOffset? Custentity_esc_last_modified_date { get; set; }

        /// <summary>
        /// Overdue Balance
        /// </summary>
        public double? OverdueBalance { get; set; }

        public Common.Models.AlcoholRecipientTypeModel AlcoholRecipientType { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// END DATE (date format: YYYY-MM-DD)
        /// </summary>
        public DateTimeOffset? EndDate { get; set; }

        public string Phone { get; set; }

        public string CompanyName { get; set; }

        public string DefaultAddress { get; set; }

        /// <summary>
        /// The opening balance is spread over this amount, OpeningBalanceDate and
        /// OpeningBalanceAccount; each is nullable on its own, so none of them forces the others to
        /// be set.
        /// </summary>
        public double? OpeningBalance { get; set; }

        public Common.Models.CreditHoldOverrideModel CreditHoldOverride { get; set; }

        /// <summary>
        /// This sits beside both CompanyName and the FirstName, MiddleName and LastName fields;
        /// this model does not check which of the two sets is filled.
        /// </summary>
        public bool IsPerson { get; set; }

        public string Password2 { get; set; }

        public string Email { get; set; }

        public DateTimeOffset? OpeningBalanceDate { get; set; }

        public string Custentity_chargify_cust_id { get; set; }

        public double? DepositBalance { get; set; }

        public DateTimeOffset? LastOrderDate { get; set; }

        public string Url { get; set; }

        public DateTimeOffset? FirstSaleDate { get; set; }

        public bool AutoName { get; set; }

        public bool ShipComplete { get; set; }

        /// <summary>
        /// Custentity_date_lsa
        /// </summary>
        public DateTimeOffset? Custentity_date_lsa { get; set; }

        public Common.Models.ThirdPartyCarrierModel ThirdPartyCarrier { get; set; }

        public string ExternalId { get; set; }

        public string EntityId { get; set; }

        public Common.Models.EmailPreferenceModel EmailPreference { get; set; }

        public Common.Models.NumberFormatModel NumberFormat { get; set; }

        public bool IsBudgetApproved { get; set; }

        public string MobilePhone { get; set; }

        public double? UnbilledOrders { get; set; }

        public string SearchStage { get; set; }

        public string AltPhone { get; set; }

        public DateTimeOffset? FirstOrderDate { get; set; }

        public bool FaxTransactions { get; set; }

        public string ResaleNumber { get; set; }

        /// <summary>
        /// Chargify Id for chargify-defined customers. Don't edit the custrecord.
        /// </summary>
        public string Custentity_chargify_cust { get; set; }

        /// <summary>
        /// Alternate email.
        /// </summary>
        public string AltEmail { get; set; }

        /// <summary>
        /// Annual Revenue
        /// </summary>
        public double? Custentity_esc_annual_revenue { get; set; }

        /// <summary>
        /// Sales Order Priority
        /// </summary>
        public float? DefaultOrderPriority { get; set; }


        public string Salutation { get; set; }

        public bool IsInactive { get; set; }


        public string FirstName { get; set; }

        public string ThirdPartyAcct { get; set; }

        /// <summary>
        /// Home Phone
        /// </summary>
        public string HomePhone { get; set; }

        public double? EstimatedBudget { get; set; }

        public string Title { get; set; }

        public string DefaultShippingAddress { get; set; }

        public bool GiveAccess { get; set; }

        public Common.Models.NegativeNumberFormatModel NegativeNumberFormat { get; set; }

        public Common.Models.ShippingCarrierModel ShippingCarrier { get; set; }

        public string Comments { get; set; }

        public string AccountNumber { get; set; }

        /// <summary>
        /// Day counts such as this one and DaysOverdue are nullable longs, so zero and absent stay
        /// distinct.
        /// </summary>
        public long? ReminderDays { get; set; }

        public DateTimeOffset? LastModifiedDate { get; set; }

        public string MiddleName { get; set; }

        public bool PrintTransactions { get; set; }

        public string Custentity_link_name_lsa { get; set; }

        public long? DaysOverdue { get; set; }

        public long? Custentity_esc_no_of_employees { get; set; }

        /// <summary>
        /// Nullable, so an unset limit stays null rather than reading as a limit of zero.
        /// </summary>
        public double? CreditLimit { get; set; }

        public bool SendEmail { get; set; }

        public string RefName { get; set; }

        public ICollection<Common.Models.NsLinkModel> Links { get; set; }

        public Common.Models.NsResourceModel OpeningBalanceAccount { get; set; }

        public Common.Models.NsResourceModel LeadSource { get; set; }

        public Common.Models.NsResourceModel Subsidiary { get; set; }

        /// <summary>
        /// Child lists such as this one are IEnumerable with no initializer, so they are null until
        /// assigned and must be checked before enumerating.
        /// </summary>
        public IEnumerable<CustomerContactRolesElementModel> ContactRoles { get; set; }

        public Common.Models.NsResourceModel BuyingReason { get; set; }

        public Common.Models.NsResourceModel Contact { get; set; }

        public Common.Models.NsResourceModel Territory { get; set; }

        public Common.Models.NsResourceModel Terms { get; set; }

        public IEnumerable<CustomerItemPricingElementModel> ItemPricing { get; set; }

        public Common.Models.NsResourceModel BuyingTimeFrame { get; set; }

        public Common.Models.NsResourceModel EntityStatus { get; set; }

        public IEnumerable<CustomerCurrencyListElementModel> CurrencyList { get; set; }

        public Common.Models.NsResourceModel Custentity_esc_industry { get; set; }

        public Common.Models.NsResourceModel BillingRateCard { get; set; }

        public Common.Models.NsResourceModel DefaultBankAccount { get; set; }

        public Common.Models.NsResourceModel Partner { get; set; }

        /// <summary>
        /// Unlike ContactRoles, this list holds bare resource references rather than role entries.
        /// </summary>
        public IEnumerable<Common.Models.NsResourceModel> ContactList { get; set; }

        public Common.Models.NsResourceModel ReceivablesAccount { get; set; }

        public Common.Models.NsResourceModel SalesReadiness { get; set; }

        public Common.Models.NsResourceModel Currency { get; set; }

        public IEnumerable<CustomerGroupPricingElementModel> GroupPricing { get; set; }

        public Common.Models.NsResourceModel Category { get; set; }

        public Common.Models.NsResourceModel SourceWebSite { get; set; }

        public Common.Models.NsResourceModel PrefCcProcessor { get; set; }

        /// <summary>
        /// This nests a whole CustomerModel rather than a resource reference, so parents can chain;
        /// code walking up the chain should expect null at the top.
        /// </summary>
        public CustomerModel Parent { get; set; }

        public Common.Models.NsResourceModel SalesRep { get; set; }

        public Common.Models.NsResourceModel PriceLevel { get; set; }

        public Common.Models.NsResourceModel Image { get; set; }

        public Common.Models.NsResourceModel ShippingItem { get; set; }

        /// <summary>
        /// Each element pairs entry flags with a nested address model, which puts two levels of
        /// address data under the customer.
        /// </summary>
        public IEnumerable<CustomerAddressBookElementModel> AddressBook { get; set; }

        public Common.Models.NsResourceModel AssignedWebSite { get; set; }

        /// <summary>
        /// This is null until assigned, unlike the credit memo models, whose dictionary starts
        /// empty; assign one before adding entries.
        /// </summary>
        public IDictionary<string, object> AdditionalProperties { get; set; }
    }
}
