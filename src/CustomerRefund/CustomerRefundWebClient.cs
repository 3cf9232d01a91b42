/*
 * Maps customer refund queries and commands onto the shared NetSuiteWebClient calls, with
 * "customerRefund" as the record type in every path. Queries choose between a single read, a
 * SuiteQL summary page and a paged id listing. Commands create, change or remove; only create
 * returns an identifier, built from the last segment of the Location header.
 */
using Bratalor.NetSuite2.Domain.Common;
using Bratalor.NetSuite2.Domain.CustomerRefund.Commands;
using Bratalor.NetSuite2.Domain.CustomerRefund.Commands.Requests;
using Bratalor.NetSuite2.Domain.CustomerRefund.Models;
using Bratalor.NetSuite2.Domain.CustomerRefund.Queries;
using ZettaVision.CloudCore.Domain;

namespace Bratalor.NetSuite2.Domain.CustomerRefund
{
    /// <summary>
    /// Web client for customer refund records over NetSuite's REST web services.
    /// </summary>
    public class CustomerRefundWebClient : NetSuiteWebClient, ICustomerRefundWebClient
    {
        public CustomerRefundWebClient(HttpClient httpClient)
            : base(httpClient, "customerRefund")
        {
        }

        /// <summary>
        /// Returns null when the refund does not exist; other failed answers throw.
        /// </summary>
        public Task<CustomerRefundModel?> HandleAsync(CustomerRefundGetByIdQuery query, CancellationToken cancellationToken = default) =>
            GetAsync<CustomerRefundModel>(query, query.Id, query.ExpandSubResources, query.Fields, cancellationToken);

        /// <summary>
        /// Summary rows are read from the page's items with the shared JSON options, so column
        /// names match members without regard to case.
        /// </summary>
        public Task<PagedResult<CustomerRefundSummaryModel>> HandleAsync(CustomerRefundGetAllSummariesQuery query, CancellationToken cancellationToken = default) =>
            GetSummariesAsync<CustomerRefundSummaryModel>(query.PageParameters, query.SqlWhere, cancellationToken);

        public Task<PagedResult<CustomerRefundIdentifier>> HandleAsync(CustomerRefundGetAllIdentifiersQuery query, CancellationToken cancellationToken = default) =>
            GetIdentifiersAsync<CustomerRefundIdentifier>(query.PageParameters, query.Query, cancellationToken);

        public async Task<CustomerRefundIdentifier> HandleAsync(CustomerRefundCommand<CustomerRefundCreateRequest> command, CancellationToken cancellationToken = default) =>
            new(await CreateAsync(command.Request.CustomerRefund, command.Request.Replace, cancellationToken));

        /// <summary>
        /// A ReplaceSelectedFields of false is left out of the URI entirely.
        /// </summary>
        public Task HandleAsync(CustomerRefundCommand<CustomerRefundChangeRequest> command, CancellationToken cancellationToken = default) =>
            ChangeAsync(command.Identifier.Id, command.Request.CustomerRefund, command.Request.Replace, command.Request.ReplaceSelectedFields, cancellationToken);

        public Task HandleAsync(CustomerRefundCommand<CustomerRefundRemoveRequest> command, CancellationToken cancellationToken = default) =>
            RemoveAsync(command.Identifier.Id, cancellationToken);
    }
}
