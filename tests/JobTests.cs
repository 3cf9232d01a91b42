/*
 * Tests the jobs that span records: invoicing a sales order, applying a credit memo to an invoice,
 * creating a payment that applies credit, and reading the metadata catalog. Each test writes
 * through one client and reads the outcome back through another record's client on the same
 * HttpClient, so it checks what the server stored, not only what the command returned.
 */
using Bratalor.NetSuite2.Domain.CustomerPayment.Models;
using Bratalor.NetSuite2.Domain.Common.Models;
using Bratalor.NetSuite2.Domain.CustomerPayment;
using Bratalor.NetSuite2.Domain.CustomerPayment.Commands;
using Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests;
using Bratalor.NetSuite2.Domain.CustomerPayment.Queries;
using Bratalor.NetSuite2.Domain.Invoice;
using Bratalor.NetSuite2.Domain.Invoice.Commands;
using Bratalor.NetSuite2.Domain.Invoice.Commands.Requests;
using Bratalor.NetSuite2.Domain.Invoice.Queries;
using Bratalor.NetSuite2.Domain.MetadataCatalog;
using Bratalor.NetSuite2.Domain.MetadataCatalog.Queries;
using Bratalor.NetSuite2.Domain.SalesOrder;
using Bratalor.NetSuite2.Domain.SalesOrder.Commands;
using Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests;
using Xunit;

namespace Bratalor.NetSuite2.Domain.Tests
{
    /// <summary>
    /// The jobs beyond the record round trips: invoicing an order, applying credit, and the metadata catalog.
    /// </summary>
    public class JobTests : StandInTest
    {
        [Fact]
        public async Task SalesOrderToInvoice()
        {
            var orders = new SalesOrderWebClient(Http);
            var orderId = await orders.HandleAsync(new SalesOrderCommand<SalesOrderCreateRequest>(new(), new() { SalesOrder = new() { Total = 100 } }));
            // The invoice command takes the order id returned by create as its target and returns
            // the new invoice's id.
            var invoiceId = await orders.HandleAsync(new SalesOrderCommand<SalesOrderCreateInvoiceRequest>(orderId, new()));
            var invoice = await new InvoiceWebClient(Http).HandleAsync(new InvoiceGetByIdQuery { Id = invoiceId.Id });
            // The invoice must point back to the order through CreatedFrom and carry the order's
            // Total of 100.
            Assert.Equal((orderId.Id, 100), (invoice.CreatedFrom.Id, invoice.Total));
        }

        [Fact]
        public async Task ApplyCreditToInvoice()
        {
            var invoices = new InvoiceWebClient(Http);
            var invoiceId = await invoices.HandleAsync(new InvoiceCommand<InvoiceCreateRequest>(new(), new() { Invoice = new() { Total = 100 } }));
            // The apply-credit response names the customer payment it produced; that id is the
            // only link the test follows to check the result.
            var response = await invoices.HandleAsync(new InvoiceCommand<InvoiceApplyCreditRequest>(invoiceId, new() { CreditMemoId = "9", Amount = 25 }));
            var payment = await new CustomerPaymentWebClient(Http).HandleAsync(new CustomerPaymentGetByIdQuery { Id = response.CustomerPaymentId });
            var line = Assert.Single(payment.Apply);
            // The payment must hold exactly one apply line, aimed at the invoice, marked applied,
            // for the 25 requested.
            Assert.Equal((invoiceId.Id, true, 25), (line.Doc.Id, line.Apply, line.Amount));
        }

        [Fact]
        public async Task PaymentToApplyCreditOnInvoice()
        {
            var payments = new CustomerPaymentWebClient(Http);
            var apply = new CustomerPaymentApplyElementModel { Doc = new NsResourceModel { Id = "5" }, Apply = true, Amount = 10 };
            await payments.HandleAsync(new CustomerPaymentCommand<CustomerPaymentCreateToApplyCreditOnInvoiceRequest>(new(), new() { CustomerPayment = new() { Apply = [apply] } }));
            // The create result is not kept; the payment's id is recovered by listing identifiers,
            // which must return exactly one.
            var id = Assert.Single((await payments.HandleAsync(new CustomerPaymentGetAllIdentifiersQuery())).Items).Id;
            Assert.Equal("5", Assert.Single((await payments.HandleAsync(new CustomerPaymentGetByIdQuery { Id = id })).Apply).Doc.Id);
        }

        [Fact]
        public async Task MetadataCatalog()
        {
            await new InvoiceWebClient(Http).HandleAsync(new InvoiceCommand<InvoiceCreateRequest>(new(), new() { Invoice = new() }));
            // The catalog comes back as a raw JSON string, so the test only looks for an entry
            // named invoice after creating one invoice.
            Assert.Contains("\"name\":\"invoice\"", await new MetadataCatalogWebClient(Http).HandleAsync(new MetadataCatalogGetAllQuery()));
        }
    }
}
