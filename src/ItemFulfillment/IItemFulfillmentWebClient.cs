/*
 * Declares the item fulfillment operations as HandleAsync overloads picked by parameter type.
 * Queries return one nullable model or pages of summaries or identifiers. Commands wrap create,
 * change or remove requests in ItemFulfillmentCommand and return either the new identifier or
 * nothing.
 */
using ZettaVision.CloudCore.Domain;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Commands;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Commands.Requests;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Models;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Queries;

namespace Bratalor.NetSuite2.Domain.ItemFulfillment;

public interface IItemFulfillmentWebClient
{
    Task<ItemFulfillmentModel?> HandleAsync(ItemFulfillmentGetByIdQuery query, CancellationToken cancellationToken = default);

    /// <summary>
    /// Summaries and identifiers both come back wrapped in PagedResult rather than as a plain
    /// collection.
    /// </summary>
    Task<PagedResult<ItemFulfillmentSummaryModel>> HandleAsync(ItemFulfillmentGetAllSummariesQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<ItemFulfillmentIdentifier>> HandleAsync(ItemFulfillmentGetAllIdentifiersQuery query, CancellationToken cancellationToken = default);

    Task<ItemFulfillmentIdentifier> HandleAsync(ItemFulfillmentCommand<ItemFulfillmentCreateRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(ItemFulfillmentCommand<ItemFulfillmentChangeRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(ItemFulfillmentCommand<ItemFulfillmentRemoveRequest> command, CancellationToken cancellationToken = default);
}
