/*
 * Maps sales order queries and commands onto the NetSuiteWebClient base, created with the type
 * name "salesOrder". Lookups, summary and identifier listings, and create, change and remove each
 * forward their fields to one base call, and creating an invoice transforms the order, so its
 * result is an invoice identifier.
 */
using Bratalor.NetSuite2.Domain.Common;
using Bratalor.NetSuite2.Domain.Invoice.Commands;
using Bratalor.NetSuite2.Domain.SalesOrder.Commands;
using Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests;
using Bratalor.NetSuite2.Domain.SalesOrder.Models;
using Bratalor.NetSuite2.Domain.SalesOrder.Queries;
using ZettaVision.CloudCore.Domain;

namespace Bratalor.NetSuite2.Domain.SalesOrder
{
    /// <summary>
    /// Web client for sales order records over NetSuite's REST web services.
    /// </summary>
    public class SalesOrderWebClient : NetSuiteWebClient, ISalesOrderWebClient
    {
        public SalesOrderWebClient(HttpClient httpClient)
            : base(httpClient, "salesOrder")
        {
        }

        public Task<SalesOrderModel?> HandleAsync(SalesOrderGetByIdQuery query, CancellationToken cancellationToken = default) =>
            GetAsync<SalesOrderModel>(query, query.Id, query.ExpandSubResources, query.Fields, cancellationToken);

        /// <summary>
        /// SqlWhere and the page parameters go to the base unchanged.
        /// </summary>
        public Task<PagedResult<SalesOrderSummaryModel>> HandleAsync(SalesOrderGetAllSummariesQuery query, CancellationToken cancellationToken = default) =>
            GetSummariesAsync<SalesOrderSummaryModel>(query.PageParameters, query.SqlWhere, cancellationToken);

        public Task<PagedResult<SalesOrderIdentifier>> HandleAsync(SalesOrderGetAllIdentifiersQuery query, CancellationToken cancellationToken = default) =>
            GetIdentifiersAsync<SalesOrderIdentifier>(query.PageParameters, query.Query, cancellationToken);

        /// <summary>
        /// The id CreateAsync yields is wrapped in a new SalesOrderIdentifier.
        /// </summary>
        public async Task<SalesOrderIdentifier> HandleAsync(SalesOrderCommand<SalesOrderCreateRequest> command, CancellationToken cancellationToken = default) =>
            new(await CreateAsync(command.Request.SalesOrder, command.Request.Replace, cancellationToken));

        /// <summary>
        /// Change targets the identifier's id, not SalesOrder.Id.
        /// </summary>
        public Task HandleAsync(SalesOrderCommand<SalesOrderChangeRequest> command, CancellationToken cancellationToken = default) =>
            ChangeAsync(command.Identifier.Id, command.Request.SalesOrder, command.Request.Replace, command.Request.ReplaceSelectedFields, cancellationToken);

        public Task HandleAsync(SalesOrderCommand<SalesOrderRemoveRequest> command, CancellationToken cancellationToken = default) =>
            RemoveAsync(command.Identifier.Id, cancellationToken);

        /// <summary>
        /// Transforms the order named by the identifier into an invoice with an empty object as
        /// body, so the caller sets no invoice fields, and returns the produced id as an
        /// InvoiceIdentifier rather than a SalesOrderIdentifier.
        /// </summary>
        public async Task<InvoiceIdentifier> HandleAsync(SalesOrderCommand<SalesOrderCreateInvoiceRequest> command, CancellationToken cancellationToken = default) =>
            new(await TransformAsync(command.Identifier.Id, "invoice", new { }, cancellationToken));
    }
}
