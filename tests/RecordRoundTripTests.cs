/*
 * Drives each record client through one lifecycle against the in-memory server from StandInTest:
 * create, change, read back, list by summaries and by identifiers, remove, then read again. Create
 * returns an id object that every later command takes as its first argument, while queries take
 * its Id string. Each change step sets only one field and then expects the fields from create to
 * survive. The last read expects null once the record is gone. List checks use Assert.Single, so
 * each relies on its test having created only that one record on a host made for this test
 * instance.
 */
using Bratalor.NetSuite2.Domain.Customer;
using Bratalor.NetSuite2.Domain.Customer.Commands;
using Bratalor.NetSuite2.Domain.Customer.Commands.Requests;
using Bratalor.NetSuite2.Domain.Customer.Queries;
using Bratalor.NetSuite2.Domain.CustomerPayment;
using Bratalor.NetSuite2.Domain.CustomerPayment.Commands;
using Bratalor.NetSuite2.Domain.CustomerPayment.Commands.Requests;
using Bratalor.NetSuite2.Domain.CustomerPayment.Queries;
using Bratalor.NetSuite2.Domain.CustomerRefund;
using Bratalor.NetSuite2.Domain.CustomerRefund.Commands;
using Bratalor.NetSuite2.Domain.CustomerRefund.Commands.Requests;
using Bratalor.NetSuite2.Domain.CustomerRefund.Queries;
using Bratalor.NetSuite2.Domain.Invoice;
using Bratalor.NetSuite2.Domain.Invoice.Commands;
using Bratalor.NetSuite2.Domain.Invoice.Commands.Requests;
using Bratalor.NetSuite2.Domain.Invoice.Queries;
using Bratalor.NetSuite2.Domain.ItemFulfillment;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Commands;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Commands.Requests;
using Bratalor.NetSuite2.Domain.ItemFulfillment.Queries;
using Bratalor.NetSuite2.Domain.ReturnAuthorization;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Commands.Requests;
using Bratalor.NetSuite2.Domain.ReturnAuthorization.Queries;
using Bratalor.NetSuite2.Domain.SalesOrder;
using Bratalor.NetSuite2.Domain.SalesOrder.Commands;
using Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests;
using Bratalor.NetSuite2.Domain.SalesOrder.Queries;
using Xunit;

namespace Bratalor.NetSuite2.Domain.Tests
{
    /// <summary>
    /// Create, get, change, list summaries and identifiers, and remove, through each record client.
    /// </summary>
    public class RecordRoundTripTests : StandInTest
    {
        [Fact]
        public async Task CustomerRoundTrip()
        {
            // Every client wraps the same HttpClient, whose base address is the REST root set in
            // StandInTest.
            var client = new CustomerWebClient(Http);
            // Create takes an empty id because the record has none yet; the returned id is kept
            // whole for the change and remove commands and as id.Id for the queries.
            var id = await client.HandleAsync(new CustomerCommand<CustomerCreateRequest>(new(), new() { Customer = new() { CompanyName = "Acme", Email = "a@acme.test" } }));
            // Fields names the one field to return, in camel case, so this read expects Email to
            // come back null although create set it.
            var read = await client.HandleAsync(new CustomerGetByIdQuery { Id = id.Id, Fields = ["companyName"] });
            Assert.Equal(("Acme", null), (read.CompanyName, read.Email));
            // ReplaceSelectedFields is set and only CompanyName is given; the next read still
            // expects the Email from create, so fields left out of the change survive it.
            await client.HandleAsync(new CustomerCommand<CustomerChangeRequest>(id, new() { Customer = new() { CompanyName = "Acme Ltd" }, ReplaceSelectedFields = true }));
            Assert.Equal("a@acme.test", (await client.HandleAsync(new CustomerGetByIdQuery { Id = id.Id })).Email);
            // SqlWhere uses the lower-case column name and the changed company name, so a single
            // match also proves the change was stored.
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new CustomerGetAllSummariesQuery { SqlWhere = "companyname = 'Acme Ltd'" })).Items).Id);
            // The identifiers query takes the same clause through Query instead of SqlWhere.
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new CustomerGetAllIdentifiersQuery { Query = "companyname = 'Acme Ltd'" })).Items).Id);
            await client.HandleAsync(new CustomerCommand<CustomerRemoveRequest>(id, new()));
            // A read of a removed record expects null rather than an exception.
            Assert.Null(await client.HandleAsync(new CustomerGetByIdQuery { Id = id.Id }));
        }

        [Fact]
        public async Task CustomerPaymentRoundTrip()
        {
            var client = new CustomerPaymentWebClient(Http);
            // The payment, refund, invoice, item fulfillment, return authorization and sales order
            // tests repeat one shape: TranId set on create, Memo on change.
            var id = await client.HandleAsync(new CustomerPaymentCommand<CustomerPaymentCreateRequest>(new(), new() { CustomerPayment = new() { TranId = "T1" } }));
            // This change gives only Memo and leaves ReplaceSelectedFields unset, yet the read
            // below still expects TranId "T1", so unset fields are kept here too.
            await client.HandleAsync(new CustomerPaymentCommand<CustomerPaymentChangeRequest>(id, new() { CustomerPayment = new() { Memo = "changed" } }));
            var read = await client.HandleAsync(new CustomerPaymentGetByIdQuery { Id = id.Id });
            Assert.Equal(("T1", "changed"), (read.TranId, read.Memo));
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new CustomerPaymentGetAllSummariesQuery { SqlWhere = "tranid = 'T1'" })).Items).Id);
            // The identifiers query has no filter, so Assert.Single holds only because this test
            // created exactly one payment.
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new CustomerPaymentGetAllIdentifiersQuery())).Items).Id);
            await client.HandleAsync(new CustomerPaymentCommand<CustomerPaymentRemoveRequest>(id, new()));
            Assert.Null(await client.HandleAsync(new CustomerPaymentGetByIdQuery { Id = id.Id }));
        }

        [Fact]
        public async Task CustomerRefundRoundTrip()
        {
            var client = new CustomerRefundWebClient(Http);
            // Refunds follow the payment test step for step, through CustomerRefundWebClient.
            var id = await client.HandleAsync(new CustomerRefundCommand<CustomerRefundCreateRequest>(new(), new() { CustomerRefund = new() { TranId = "T1" } }));
            await client.HandleAsync(new CustomerRefundCommand<CustomerRefundChangeRequest>(id, new() { CustomerRefund = new() { Memo = "changed" } }));
            var read = await client.HandleAsync(new CustomerRefundGetByIdQuery { Id = id.Id });
            Assert.Equal(("T1", "changed"), (read.TranId, read.Memo));
            // The summaries filter matches the lower-case tranid column against the TranId set at
            // create.
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new CustomerRefundGetAllSummariesQuery { SqlWhere = "tranid = 'T1'" })).Items).Id);
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new CustomerRefundGetAllIdentifiersQuery())).Items).Id);
            await client.HandleAsync(new CustomerRefundCommand<CustomerRefundRemoveRequest>(id, new()));
            Assert.Null(await client.HandleAsync(new CustomerRefundGetByIdQuery { Id = id.Id }));
        }

        [Fact]
        public async Task InvoiceRoundTrip()
        {
            var client = new InvoiceWebClient(Http);
            // For invoices the lifecycle runs create, change, read, identifiers and remove.
            var id = await client.HandleAsync(new InvoiceCommand<InvoiceCreateRequest>(new(), new() { Invoice = new() { TranId = "T1" } }));
            await client.HandleAsync(new InvoiceCommand<InvoiceChangeRequest>(id, new() { Invoice = new() { Memo = "changed" } }));
            var read = await client.HandleAsync(new InvoiceGetByIdQuery { Id = id.Id });
            Assert.Equal(("T1", "changed"), (read.TranId, read.Memo));
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new InvoiceGetAllIdentifiersQuery())).Items).Id);
            await client.HandleAsync(new InvoiceCommand<InvoiceRemoveRequest>(id, new()));
            Assert.Null(await client.HandleAsync(new InvoiceGetByIdQuery { Id = id.Id }));
        }

        [Fact]
        public async Task ItemFulfillmentRoundTrip()
        {
            var client = new ItemFulfillmentWebClient(Http);
            // Item fulfillment follows the same steps as payments, summaries included.
            var id = await client.HandleAsync(new ItemFulfillmentCommand<ItemFulfillmentCreateRequest>(new(), new() { ItemFulfillment = new() { TranId = "T1" } }));
            await client.HandleAsync(new ItemFulfillmentCommand<ItemFulfillmentChangeRequest>(id, new() { ItemFulfillment = new() { Memo = "changed" } }));
            var read = await client.HandleAsync(new ItemFulfillmentGetByIdQuery { Id = id.Id });
            Assert.Equal(("T1", "changed"), (read.TranId, read.Memo));
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new ItemFulfillmentGetAllSummariesQuery { SqlWhere = "tranid = 'T1'" })).Items).Id);
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new ItemFulfillmentGetAllIdentifiersQuery())).Items).Id);
            await client.HandleAsync(new ItemFulfillmentCommand<ItemFulfillmentRemoveRequest>(id, new()));
            Assert.Null(await client.HandleAsync(new ItemFulfillmentGetByIdQuery { Id = id.Id }));
        }

        [Fact]
        public async Task ReturnAuthorizationRoundTrip()
        {
            var client = new ReturnAuthorizationWebClient(Http);
            var id = await client.HandleAsync(new ReturnAuthorizationCommand<ReturnAuthorizationCreateRequest>(new(), new() { ReturnAuthorization = new() { TranId = "T1" } }));
            await client.HandleAsync(new ReturnAuthorizationCommand<ReturnAuthorizationChangeRequest>(id, new() { ReturnAuthorization = new() { Memo = "changed" } }));
            var read = await client.HandleAsync(new ReturnAuthorizationGetByIdQuery { Id = id.Id });
            Assert.Equal(("T1", "changed"), (read.TranId, read.Memo));
            // Here the single summary is checked by its TranId rather than its Id, so the summary
            // model must carry TranId.
            Assert.Equal("T1", Assert.Single((await client.HandleAsync(new ReturnAuthorizationGetAllSummariesQuery { SqlWhere = "tranid = 'T1'" })).Items).TranId);
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new ReturnAuthorizationGetAllIdentifiersQuery())).Items).Id);
            await client.HandleAsync(new ReturnAuthorizationCommand<ReturnAuthorizationRemoveRequest>(id, new()));
            Assert.Null(await client.HandleAsync(new ReturnAuthorizationGetByIdQuery { Id = id.Id }));
        }

        [Fact]
        public async Task SalesOrderRoundTrip()
        {
            var client = new SalesOrderWebClient(Http);
            // The sales order client used here also turns an order into an invoice in JobTests.
            var id = await client.HandleAsync(new SalesOrderCommand<SalesOrderCreateRequest>(new(), new() { SalesOrder = new() { TranId = "T1" } }));
            await client.HandleAsync(new SalesOrderCommand<SalesOrderChangeRequest>(id, new() { SalesOrder = new() { Memo = "changed" } }));
            var read = await client.HandleAsync(new SalesOrderGetByIdQuery { Id = id.Id });
            Assert.Equal(("T1", "changed"), (read.TranId, read.Memo));
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new SalesOrderGetAllSummariesQuery { SqlWhere = "tranid = 'T1'" })).Items).Id);
            Assert.Equal(id.Id, Assert.Single((await client.HandleAsync(new SalesOrderGetAllIdentifiersQuery())).Items).Id);
            await client.HandleAsync(new SalesOrderCommand<SalesOrderRemoveRequest>(id, new()));
            // As in every test here, remove is confirmed by a null read, not by the command's
            // result.
            Assert.Null(await client.HandleAsync(new SalesOrderGetByIdQuery { Id = id.Id }));
        }
    }
}
