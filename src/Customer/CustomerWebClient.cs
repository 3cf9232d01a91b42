/*
 * Maps each customer query and command onto the shared NetSuiteWebClient calls, with "customer" as
 * the record type in every path. Reads return null for a missing record, listings return a
 * PagedResult, create wraps the new id in a CustomerIdentifier, and change and remove act on the
 * id held in the command's identifier.
 */
using Bratalor.NetSuite2.Domain.Common;
using Bratalor.NetSuite2.Domain.Customer.Commands;
using Bratalor.NetSuite2.Domain.Customer.Commands.Requests;
using Bratalor.NetSuite2.Domain.Customer.Models;
using Bratalor.NetSuite2.Domain.Customer.Queries;
using ZettaVision.CloudCore.Domain;

namespace Bratalor.NetSuite2.Domain.Customer
{
    /// <summary>
    /// Web client for customer records over NetSuite's REST web services.
    /// </summary>
    public class CustomerWebClient : NetSuiteWebClient, ICustomerWebClient
    {
        public CustomerWebClient(HttpClient httpClient)
            : base(httpClient, "customer")
        {
        }

        public Task<CustomerModel?> HandleAsync(CustomerGetByIdQuery query, CancellationToken cancellationToken = default) =>
            GetAsync<CustomerModel>(query, query.Id, query.ExpandSubResources, query.Fields, cancellationToken);

        public Task<PagedResult<CustomerSummaryModel>> HandleAsync(CustomerGetAllSummariesQuery query, CancellationToken cancellationToken = default) =>
            GetSummariesAsync<CustomerSummaryModel>(query.PageParameters, query.SqlWhere, cancellationToken);

        public Task<PagedResult<CustomerIdentifier>> HandleAsync(CustomerGetAllIdentifiersQuery query, CancellationToken cancellationToken = default) =>
            GetIdentifiersAsync<CustomerIdentifier>(query.PageParameters, query.Query, cancellationToken);

        /// <summary>
        /// The command's identifier is not read here, so callers pass an empty one; the id comes
        /// from the server.
        /// </summary>
        public async Task<CustomerIdentifier> HandleAsync(CustomerCommand<CustomerCreateRequest> command, CancellationToken cancellationToken = default) =>
            new(await CreateAsync(command.Request.Customer, command.Request.Replace, cancellationToken));

        /// <summary>
        /// Only non-null members of the customer model reach the PATCH body; Replace and
        /// ReplaceSelectedFields become query parameters.
        /// </summary>
        public Task HandleAsync(CustomerCommand<CustomerChangeRequest> command, CancellationToken cancellationToken = default) =>
            ChangeAsync(command.Identifier.Id, command.Request.Customer, command.Request.Replace, command.Request.ReplaceSelectedFields, cancellationToken);

        /// <summary>
        /// The remove request carries no data; only the identifier's id is used.
        /// </summary>
        public Task HandleAsync(CustomerCommand<CustomerRemoveRequest> command, CancellationToken cancellationToken = default) =>
            RemoveAsync(command.Identifier.Id, cancellationToken);
    }
}
