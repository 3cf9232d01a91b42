/*
 * Declares the invoice operations as HandleAsync overloads. There is a single-invoice read and a
 * paged identifier list but no summary query, and there are commands to create, change, remove and
 * apply credit.
 */
using Bratalor.NetSuite2.Domain.Invoice.Commands;
using Bratalor.NetSuite2.Domain.Invoice.Commands.Requests;
using Bratalor.NetSuite2.Domain.Invoice.Models;
using Bratalor.NetSuite2.Domain.Invoice.Queries;

namespace Bratalor.NetSuite2.Domain.Invoice;

public interface IInvoiceWebClient
{
    Task<InvoiceModel?> HandleAsync(InvoiceGetByIdQuery query, CancellationToken cancellationToken = default);

    /// <summary>
    /// PagedResult is written with its full namespace because that namespace is not imported in
    /// this file.
    /// </summary>
    Task<ZettaVision.CloudCore.Domain.PagedResult<InvoiceIdentifier>> HandleAsync(InvoiceGetAllIdentifiersQuery query, CancellationToken cancellationToken = default);

    Task<InvoiceIdentifier> HandleAsync(InvoiceCommand<InvoiceCreateRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(InvoiceCommand<InvoiceChangeRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(InvoiceCommand<InvoiceRemoveRequest> command, CancellationToken cancellationToken = default);

    /// <summary>
    /// Applying credit returns a response model rather than an identifier or nothing.
    /// </summary>
    Task<InvoiceApplyCreditResponseModel> HandleAsync(InvoiceCommand<InvoiceApplyCreditRequest> command, CancellationToken cancellationToken = default);
}
