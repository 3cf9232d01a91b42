/*
 * Declares the customer operations as overloads of one HandleAsync method, picked at compile time
 * by the query or command type passed in. Reads return a model, a page of summaries or a page of
 * identifiers, and commands create, change or remove a customer.
 */
using ZettaVision.CloudCore.Domain;
using Bratalor.NetSuite2.Domain.Customer.Commands;
using Bratalor.NetSuite2.Domain.Customer.Commands.Requests;
using Bratalor.NetSuite2.Domain.Customer.Models;
using Bratalor.NetSuite2.Domain.Customer.Queries;

namespace Bratalor.NetSuite2.Domain.Customer;

public interface ICustomerWebClient
{
    /// <summary>
    /// The result is nullable, so callers must check for null before using the model.
    /// </summary>
    Task<CustomerModel?> HandleAsync(CustomerGetByIdQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<CustomerSummaryModel>> HandleAsync(CustomerGetAllSummariesQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<CustomerIdentifier>> HandleAsync(CustomerGetAllIdentifiersQuery query, CancellationToken cancellationToken = default);

    Task<CustomerIdentifier> HandleAsync(CustomerCommand<CustomerCreateRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(CustomerCommand<CustomerChangeRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(CustomerCommand<CustomerRemoveRequest> command, CancellationToken cancellationToken = default);
}
