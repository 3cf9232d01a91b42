/*
 * Declares the sales order operations as HandleAsync overloads selected by argument type. There
 * are queries for one order, summary pages and identifier pages, plus commands to create, change
 * or remove an order and a create-invoice command.
 */
using ZettaVision.CloudCore.Domain;
using Bratalor.NetSuite2.Domain.Invoice.Commands;
using Bratalor.NetSuite2.Domain.SalesOrder.Commands;
using Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests;
using Bratalor.NetSuite2.Domain.SalesOrder.Models;
using Bratalor.NetSuite2.Domain.SalesOrder.Queries;

namespace Bratalor.NetSuite2.Domain.SalesOrder;

public interface ISalesOrderWebClient
{
    Task<SalesOrderModel?> HandleAsync(SalesOrderGetByIdQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<SalesOrderSummaryModel>> HandleAsync(SalesOrderGetAllSummariesQuery query, CancellationToken cancellationToken = default);

    Task<PagedResult<SalesOrderIdentifier>> HandleAsync(SalesOrderGetAllIdentifiersQuery query, CancellationToken cancellationToken = default);

    Task<SalesOrderIdentifier> HandleAsync(SalesOrderCommand<SalesOrderCreateRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(SalesOrderCommand<SalesOrderChangeRequest> command, CancellationToken cancellationToken = default);

    Task HandleAsync(SalesOrderCommand<SalesOrderRemoveRequest> command, CancellationToken cancellationToken = default);

    /// <summary>
    /// The create-invoice command returns an InvoiceIdentifier, the same type IInvoiceWebClient
    /// returns when it creates an invoice, rather than a SalesOrderIdentifier.
    /// </summary>
    Task<InvoiceIdentifier> HandleAsync(SalesOrderCommand<SalesOrderCreateInvoiceRequest> command, CancellationToken cancellationToken = default);
}
