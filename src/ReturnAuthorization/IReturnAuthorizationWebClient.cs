/*
 * Declares the return authorization operations as HandleAsync overloads, resolved by the type of
 * the query or command argument. Reads return a nullable model or pages of summaries and
 * identifiers. Commands carry create, change or remove requests wrapped in
 * ReturnAuthorizationCommand.
 */
using ZettaVision.CloudCore.Domain;
using Bratalor.NetSuite2.Domain.Customer.Models;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands.Requests;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Models;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Queries;

namespace Bratalor.NetSuite2.Domain.ReturnAuthorization;

public interface IReturnAuthorizationWebClient
{
    Task<ReturnAuthorizationModel?> HandleAsync(ReturnAuthorizationGetByIdQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<ReturnAuthorizationSummaryModel>> HandleAsync(ReturnAuthorizationGetAllSummariesQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<ReturnAuthorizationIdentifier>> HandleAsync(ReturnAuthorizationGetAllIdentifiersQuery query, CancellationToken cancellationToken = default);

    /// <summary>
    /// Creation returns the new ReturnAuthorizationIdentifier, while change and remove below
    /// complete with no result value.
    /// </summary>
    Task<ReturnAuthorizationIdentifier> HandleAsync(ReturnAuthorizationCommand<ReturnAuthorizationCreateRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(ReturnAuthorizationCommand<ReturnAuthorizationChangeRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(ReturnAuthorizationCommand<ReturnAuthorizationRemoveRequest> command, CancellationToken cancellationToken = default);
}
