/*
 * Declares the customer payment operations as HandleAsync overloads chosen by argument type. Three
 * queries return one payment, pages of summaries or pages of identifiers. Four commands each wrap
 * a request type in CustomerPaymentCommand. Creation returns the new identifier, while change,
 * remove and the credit-on-invoice command return no value.
 */
using ZettaVision.CloudCore.Domain;
using Bratalor.NetSuite2.Domain.CustomerPayment.Commands;
using Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests;
using Bratalor.NetSuite2.Domain.CustomerPayment.Models;
using Bratalor.NetSuite2.Domain.CustomerPayment.Queries;

namespace Bratalor.NetSuite2.Domain.CustomerPayment;

public interface ICustomerPaymentWebClient
{
    Task<CustomerPaymentModel?> HandleAsync(CustomerPaymentGetByIdQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<CustomerPaymentSummaryModel>> HandleAsync(CustomerPaymentGetAllSummariesQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<CustomerPaymentIdentifier>> HandleAsync(CustomerPaymentGetAllIdentifiersQuery query, CancellationToken cancellationToken = default);

    Task<CustomerPaymentIdentifier> HandleAsync(CustomerPaymentCommand<CustomerPaymentCreateRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(CustomerPaymentCommand<CustomerPaymentChangeRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(CustomerPaymentCommand<CustomerPaymentRemoveRequest> command, CancellationToken cancellationToken = default);

    /// <summary>
    /// Unlike creation, this command returns no identifier, so the caller gets nothing back to
    /// locate the resulting payment.
    /// </summary>
    Task HandleAsync(CustomerPaymentCommand<CustomerPaymentCreateToApplyCreditOnInvoiceRequest> command, CancellationToken cancellationToken = default);
}
