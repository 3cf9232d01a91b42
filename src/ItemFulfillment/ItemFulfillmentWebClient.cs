/*
 * Routes item fulfillment queries and commands to the NetSuiteWebClient base, which gets the type
 * name "itemFulfillment" in the constructor. Handlers unpack fields and nothing more: lookups and
 * listings return what the base yields, create wraps the produced id in an
 * ItemFulfillmentIdentifier, and change and remove take their target from the command's
 * identifier.
 */
using Bratalor.NetSuite2.Domain.Common;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Commands;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Commands.Requests;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Models;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Queries;
using ZettaVision.CloudCore.Domain;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment
{
    /// <summary>
    /// Web client for item fulfillment records over NetSuite's REST web services.
    /// </summary>
    public class ItemFulfillmentWebClient : NetSuiteWebClient, IItemFulfillmentWebClient
    {
        public ItemFulfillmentWebClient(HttpClient httpClient)
            : base(httpClient, "itemFulfillment")
        {
        }

        public Task<ItemFulfillmentModel?> HandleAsync(ItemFulfillmentGetByIdQuery query, CancellationToken cancellationToken = default) =>
            GetAsync<ItemFulfillmentModel>(query, query.Id, query.ExpandSubResources, query.Fields, cancellationToken);

        /// <summary>
        /// SqlWhere reaches the base as raw text beside the page parameters; each result is a
        /// summary row of id, TranId and LastModifiedDate.
        /// </summary>
        public Task<PagedResult<ItemFulfillmentSummaryModel>> HandleAsync(ItemFulfillmentGetAllSummariesQuery query, CancellationToken cancellationToken = default) =>
            GetSummariesAsync<ItemFulfillmentSummaryModel>(query.PageParameters, query.SqlWhere, cancellationToken);

        /// <summary>
        /// Query is forwarded as given, and each page item is just an identifier.
        /// </summary>
        public Task<PagedResult<ItemFulfillmentIdentifier>> HandleAsync(ItemFulfillmentGetAllIdentifiersQuery query, CancellationToken cancellationToken = default) =>
            GetIdentifiersAsync<ItemFulfillmentIdentifier>(query.PageParameters, query.Query, cancellationToken);

        public async Task<ItemFulfillmentIdentifier> HandleAsync(ItemFulfillmentCommand<ItemFulfillmentCreateRequest> command, CancellationToken cancellationToken = default) =>
            new(await CreateAsync(command.Request.ItemFulfillment, command.Request.Replace, cancellationToken));

        /// <summary>
        /// ReplaceSelectedFields stays false unless the caller sets it; it and Replace go to the
        /// base as given.
        /// </summary>
        public Task HandleAsync(ItemFulfillmentCommand<ItemFulfillmentChangeRequest> command, CancellationToken cancellationToken = default) =>
            ChangeAsync(command.Identifier.Id, command.Request.ItemFulfillment, command.Request.Replace, command.Request.ReplaceSelectedFields, cancellationToken);

        public Task HandleAsync(ItemFulfillmentCommand<ItemFulfillmentRemoveRequest> command, CancellationToken cancellationToken = default) =>
            RemoveAsync(command.Identifier.Id, cancellationToken);
    }
}
