/*
 * Declares the customer refund operations as HandleAsync overloads, told apart by the query or
 * command type. Each overload takes an optional cancellation token that defaults to none.
 */
using ZettaVision.CloudCore.Domain;
using Bratalor.NetSuite2.Domain.CustomerRefund.Commands;
using Bratalor.NetSuite2.Domain.CustomerRefund.Commands.Requests;
using Bratalor.NetSuite2.Domain.CustomerRefund.Models;
using Bratalor.NetSuite2.Domain.CustomerRefund.Queries;

namespace Bratalor.NetSuite2.Domain.CustomerRefund;

public interface ICustomerRefundWebClient
{
    /// <summary>
    /// The result is nullable, so a caller must handle a missing model.
    /// </summary>
    Task<CustomerRefundModel?> HandleAsync(CustomerRefundGetByIdQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<CustomerRefundSummaryModel>> HandleAsync(CustomerRefundGetAllSummariesQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<CustomerRefundIdentifier>> HandleAsync(CustomerRefundGetAllIdentifiersQuery query, CancellationToken cancellationToken = default);

    /// <summary>
    /// Creation is the only command here that returns a value, the new refund's identifier; change
    /// and remove complete with no result.
    /// </summary>
    Task<CustomerRefundIdentifier> HandleAsync(CustomerRefundCommand<CustomerRefundCreateRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(CustomerRefundCommand<CustomerRefundChangeRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(CustomerRefundCommand<CustomerRefundRemoveRequest> command, CancellationToken cancellationToken = default);
}
