/*
 * Holds a customer payment record as exchanged with the service: amounts, dates, card and check
 * details, references to related records, and the Apply list. Amounts are nullable doubles, while
 * flags are plain bools that read false when unset. UndepFunds uses its own small model, and other
 * related records use NsResourceModel.
 */
using System;
using System.Collections.Generic;

namespace Bratalor.NetSuite2.Domain.CustomerPayment.Models
{
    public class CustomerPaymentModel
    {
        public bool ToBeEmailed { get; set; }

        public DateTimeOffset? Custbody_esc_last_modified_date { get; set; }

        /// <summary>
        /// Payment, Applied, Unapplied, Pending, Total and Balance are stored separately, and this
        /// model neither computes nor checks any relation among them.
        /// </summary>
        public double? Unapplied { get; set; }

        public string OutputAuthCode { get; set; }

        public DateTimeOffset? TranDate { get; set; }

        public string ExternalId { get; set; }

        public string Memo { get; set; }


        /// <summary>
        /// This uses a small Id and RefName model rather than NsResourceModel.
        /// </summary>
        public CustomerPaymentUndepFundsModel UndepFunds { get; set; }

        public DateTimeOffset? ClearedDate { get; set; }

        public double? Balance { get; set; }

        public Common.Models.HandlingModeModel HandlingMode { get; set; }

        public string DebitKsn { get; set; }

        public double? Payment { get; set; }

        /// <summary>
        /// This is a string, like CustomerPaymentIdentifier.Id.
        /// </summary>
        public string Id { get; set; }

        public string CardSwipe { get; set; }

        public string DebitPinBlock { get; set; }

        /// <summary>
        /// This plain bool sits beside the nullable ClearedDate, and nothing here ties the flag to
        /// the date.
        /// </summary>
        public bool Cleared { get; set; }

        public Common.Models.StatusModel Status { get; set; }

        public string CheckNumber { get; set; }

        public string Custbody_link_lsa { get; set; }

        public DateTimeOffset? CreatedDate { get; set; }

        public double? Applied { get; set; }

        /// <summary>
        /// Nullable, so null means no rate is held rather than a rate of one.
        /// </summary>
        public double? ExchangeRate { get; set; }

        public double? Pending { get; set; }

        public string OutputReferenceCode { get; set; }

        public string IntegrationId { get; set; }

        public string Originator { get; set; }

        public DateTimeOffset? Custbody_esc_created_date { get; set; }

        public double? Total { get; set; }

        public double? PaymentInstrumentLimit { get; set; }

        public string Custbody_link_name_lsa { get; set; }

        public DateTimeOffset? Custbody_date_lsa { get; set; }

        public string TranId { get; set; }

        public DateTimeOffset? LastModifiedDate { get; set; }

        public string PaymentCardCsc { get; set; }

        public Common.Models.PaymentOperationModel PaymentOperation { get; set; }

        public DateTimeOffset? PrevDate { get; set; }

        public string InputReferenceCode { get; set; }

        public string PaymentDeviceId { get; set; }

        public string RefName { get; set; }

        public ICollection<Common.Models.NsLinkModel> Links { get; set; }

        public Common.Models.NsResourceModel PaymentOption { get; set; }

        /// <summary>
        /// There is no initializer, so this is null until assigned and must be checked before
        /// enumerating.
        /// </summary>
        public IEnumerable<CustomerPaymentApplyElementModel> Apply { get; set; }

        public Common.Models.NsResourceModel Location { get; set; }

        public Common.Models.NsResourceModel Class { get; set; }

        public Common.Models.NsResourceModel PaymentProcessingProfile { get; set; }

        public Common.Models.NsResourceModel Account { get; set; }

        public Common.Models.NsResourceModel CardholderAuthentication { get; set; }

        public Common.Models.NsResourceModel Customer { get; set; }

        public Common.Models.NsResourceModel Department { get; set; }

        public Common.Models.NsResourceModel Currency { get; set; }

        public Common.Models.NsResourceModel Aracct { get; set; }

        public Common.Models.NsResourceModel PostingPeriod { get; set; }

        public Common.Models.NsResourceModel Custbody_esc_campaign_category { get; set; }

        /// <summary>
        /// This uses the shared Common element model, not the credit memo's own accounting book
        /// detail model.
        /// </summary>
        public IEnumerable<Common.Models.AccountingBookDetailElementModel> AccountingBookDetail { get; set; }

        public Common.Models.NsResourceModel Subsidiary { get; set; }

        /// <summary>
        /// There is no initializer, so this stays null until assigned.
        /// </summary>
        public IDictionary<string, object> AdditionalProperties { get; set; }

        public string Custbody_chargify_payment_id { get; set; }

        public string Custbody_chargify_sub_id { get; set; }

        public string Custbody_payment_method_details { get; set; }

        public string Custbody_chargify_invoice_id { get; set; }
    }
}
