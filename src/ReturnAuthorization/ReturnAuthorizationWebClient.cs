/*
 * Gives the return authorization record type its query and command handlers, each a thin call on
 * the NetSuiteWebClient base, which is told the type name "returnAuthorization" once. Reads come
 * in three forms, one record, summary rows or identifiers, the last two paged, while writes are
 * create, change and remove.
 */
using Bratalor.NetSuite2.Domain.Common;
using Bratalor.NetSuite2.Domain.Customer.Models;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands.Requests;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Models;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Queries;
using ZettaVision.CloudCore.Domain;

namespace Bratalor.NetSuite2.Domain.ReturnAuthorization
{
    /// <summary>
    /// Web client for return authorization records over NetSuite's REST web services.
    /// </summary>
    public class ReturnAuthorizationWebClient : NetSuiteWebClient, IReturnAuthorizationWebClient
    {
        public ReturnAuthorizationWebClient(HttpClient httpClient)
            : base(httpClient, "returnAuthorization")
        {
        }

        /// <summary>
        /// Fields and ExpandSubResources pass through untouched, and a null model from the base is
        /// returned as null.
        /// </summary>
        public Task<ReturnAuthorizationModel?> HandleAsync(ReturnAuthorizationGetByIdQuery query, CancellationToken cancellationToken = default) =>
            GetAsync<ReturnAuthorizationModel>(query, query.Id, query.ExpandSubResources, query.Fields, cancellationToken);

        public Task<PagedResult<ReturnAuthorizationSummaryModel>> HandleAsync(ReturnAuthorizationGetAllSummariesQuery query, CancellationToken cancellationToken = default) =>
            GetSummariesAsync<ReturnAuthorizationSummaryModel>(query.PageParameters, query.SqlWhere, cancellationToken);

        public Task<PagedResult<ReturnAuthorizationIdentifier>> HandleAsync(ReturnAuthorizationGetAllIdentifiersQuery query, CancellationToken cancellationToken = default) =>
            GetIdentifiersAsync<ReturnAuthorizationIdentifier>(query.PageParameters, query.Query, cancellationToken);

        /// <summary>
        /// The value CreateAsync yields becomes the Id of a new ReturnAuthorizationIdentifier;
        /// Replace is forwarded as given.
        /// </summary>
        public async Task<ReturnAuthorizationIdentifier> HandleAsync(ReturnAuthorizationCommand<ReturnAuthorizationCreateRequest> command, CancellationToken cancellationToken = default) =>
            new(await CreateAsync(command.Request.ReturnAuthorization, command.Request.Replace, cancellationToken));

        /// <summary>
        /// The record to change is named by the command's identifier, so an Id set on the model is
        /// not what picks it.
        /// </summary>
        public Task HandleAsync(ReturnAuthorizationCommand<ReturnAuthorizationChangeRequest> command, CancellationToken cancellationToken = default) =>
            ChangeAsync(command.Identifier.Id, command.Request.ReturnAuthorization, command.Request.Replace, command.Request.ReplaceSelectedFields, cancellationToken);

        /// <summary>
        /// Only the identifier's id is used, as the remove request carries no data.
        /// </summary>
        public Task HandleAsync(ReturnAuthorizationCommand<ReturnAuthorizationRemoveRequest> command, CancellationToken cancellationToken = default) =>
            RemoveAsync(command.Identifier.Id, cancellationToken);
    }
}
