/*
 * Maps customer payment queries and commands onto the shared NetSuiteWebClient calls, with
 * "customerPayment" as the record type in every path. Get by id validates the query and gives null
 * on a 404, the two listings return paged results, and change and remove use the id in the
 * command's identifier. Two create requests exist, and both post the payment model with its
 * Replace value.
 */
using Bratalor.NetSuite2.Domain.Common;
using Bratalor.NetSuite2.Domain.CustomerPayment.Commands;
using Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests;
using Bratalor.NetSuite2.Domain.CustomerPayment.Models;
using Bratalor.NetSuite2.Domain.CustomerPayment.Queries;
using ZettaVision.CloudCore.Domain;

namespace Bratalor.NetSuite2.Domain.CustomerPayment
{
    /// <summary>
    /// Web client for customer payment records over NetSuite's REST web services.
    /// </summary>
    public class CustomerPaymentWebClient : NetSuiteWebClient, ICustomerPaymentWebClient
    {
        public CustomerPaymentWebClient(HttpClient httpClient)
            : base(httpClient, "customerPayment")
        {
        }

        /// <summary>
        /// Because the query is validated first, a null Id throws before any HTTP call.
        /// </summary>
        public Task<CustomerPaymentModel?> HandleAsync(CustomerPaymentGetByIdQuery query, CancellationToken cancellationToken = default) =>
            GetAsync<CustomerPaymentModel>(query, query.Id, query.ExpandSubResources, query.Fields, cancellationToken);

        public Task<PagedResult<CustomerPaymentSummaryModel>> HandleAsync(CustomerPaymentGetAllSummariesQuery query, CancellationToken cancellationToken = default) =>
            GetSummariesAsync<CustomerPaymentSummaryModel>(query.PageParameters, query.SqlWhere, cancellationToken);

        /// <summary>
        /// Uses the record collection endpoint with the query text as q, not SuiteQL.
        /// </summary>
        public Task<PagedResult<CustomerPaymentIdentifier>> HandleAsync(CustomerPaymentGetAllIdentifiersQuery query, CancellationToken cancellationToken = default) =>
            GetIdentifiersAsync<CustomerPaymentIdentifier>(query.PageParameters, query.Query, cancellationToken);

        public async Task<CustomerPaymentIdentifier> HandleAsync(CustomerPaymentCommand<CustomerPaymentCreateRequest> command, CancellationToken cancellationToken = default) =>
            new(await CreateAsync(command.Request.CustomerPayment, command.Request.Replace, cancellationToken));

        public Task HandleAsync(CustomerPaymentCommand<CustomerPaymentChangeRequest> command, CancellationToken cancellationToken = default) =>
            ChangeAsync(command.Identifier.Id, command.Request.CustomerPayment, command.Request.Replace, command.Request.ReplaceSelectedFields, cancellationToken);

        public Task HandleAsync(CustomerPaymentCommand<CustomerPaymentRemoveRequest> command, CancellationToken cancellationToken = default) =>
            RemoveAsync(command.Identifier.Id, cancellationToken);

        /// <summary>
        /// Posts the same way as a plain create, but the new payment's id read from the Location
        /// header is dropped, so callers get no identifier back.
        /// </summary>
        public async Task HandleAsync(CustomerPaymentCommand<CustomerPaymentCreateToApplyCreditOnInvoiceRequest> command, CancellationToken cancellationToken = default) =>
            await CreateAsync(command.Request.CustomerPayment, command.Request.Replace, cancellationToken);
    }
}
