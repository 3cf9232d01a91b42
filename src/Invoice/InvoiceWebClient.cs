/*
 * Turns each invoice query or command into a single call on the NetSuiteWebClient base, which
 * receives the type name "invoice" once in the constructor. Handlers only unpack fields: create
 * wraps the produced id in an InvoiceIdentifier, change and remove target the command's identifier
 * id, and applying a credit transforms the invoice into a customer payment.
 */
using Bratalor.NetSuite2.Domain.Common;
using Bratalor.NetSuite2.Domain.Common.Models;
using Bratalor.NetSuite2.Domain.CustomerPayment.Models;
using Bratalor.NetSuite2.Domain.Invoice.Commands;
using Bratalor.NetSuite2.Domain.Invoice.Commands.Requests;
using Bratalor.NetSuite2.Domain.Invoice.Models;
using Bratalor.NetSuite2.Domain.Invoice.Queries;
using ZettaVision.CloudCore.Domain;

namespace Bratalor.NetSuite2.Domain.Invoice
{
    /// <summary>
    /// Web client for invoice records over NetSuite's REST web services.
    /// </summary>
    public class InvoiceWebClient : NetSuiteWebClient, IInvoiceWebClient
    {
        public InvoiceWebClient(HttpClient httpClient)
            : base(httpClient, "invoice")
        {
        }

        public Task<InvoiceModel?> HandleAsync(InvoiceGetByIdQuery query, CancellationToken cancellationToken = default) =>
            GetAsync<InvoiceModel>(query, query.Id, query.ExpandSubResources, query.Fields, cancellationToken);

        public Task<PagedResult<InvoiceIdentifier>> HandleAsync(InvoiceGetAllIdentifiersQuery query, CancellationToken cancellationToken = default) =>
            GetIdentifiersAsync<InvoiceIdentifier>(query.PageParameters, query.Query, cancellationToken);

        public async Task<InvoiceIdentifier> HandleAsync(InvoiceCommand<InvoiceCreateRequest> command, CancellationToken cancellationToken = default) =>
            new(await CreateAsync(command.Request.Invoice, command.Request.Replace, cancellationToken));

        /// <summary>
        /// The target id comes from the identifier, not from the model, so an Id set on the invoice
        /// model does not choose the record.
        /// </summary>
        public Task HandleAsync(InvoiceCommand<InvoiceChangeRequest> command, CancellationToken cancellationToken = default) =>
            ChangeAsync(command.Identifier.Id, command.Request.Invoice, command.Request.Replace, command.Request.ReplaceSelectedFields, cancellationToken);

        public Task HandleAsync(InvoiceCommand<InvoiceRemoveRequest> command, CancellationToken cancellationToken = default) =>
            RemoveAsync(command.Identifier.Id, cancellationToken);

        /// <summary>
        /// Sends one apply line for the invoice and one credit line for the memo, both carrying the
        /// same Amount; for invoice 7, memo 9 and amount 25 the body is apply [doc 7, apply true,
        /// 25] and credit [doc 9, apply true, 25]. The id that TransformAsync yields becomes
        /// CustomerPaymentId.
        /// </summary>
        public async Task<InvoiceApplyCreditResponseModel> HandleAsync(InvoiceCommand<InvoiceApplyCreditRequest> command, CancellationToken cancellationToken = default)
        {
            CustomerPaymentApplyElementModel[] Line(string id) => [new() { Doc = new NsResourceModel { Id = id }, Apply = true, Amount = command.Request.Amount }];
            var body = new { apply = Line(command.Identifier.Id), credit = Line(command.Request.CreditMemoId) };
            return new InvoiceApplyCreditResponseModel { CustomerPaymentId = await TransformAsync(command.Identifier.Id, "customerPayment", body, cancellationToken) };
        }
    }
}
