// Calls the real web clients against the REST root given as the argument, e.g. http://127.0.0.1:5080/services/rest/
using Bratalor.NetSuite2.Domain.Common.Models;
using Bratalor.NetSuite2.Domain.Customer;
using Bratalor.NetSuite2.Domain.Customer.Commands;
using Bratalor.NetSuite2.Domain.Customer.Commands.Requests;
using Bratalor.NetSuite2.Domain.Customer.Queries;
using Bratalor.NetSuite2.Domain.CustomerPayment;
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

// The HttpClient is shared by every web client below and disposed when the program ends. args[0]
// must be given, and the base address needs a trailing slash so the relative record paths are
// appended to it rather than replacing its last segment.
using var http = new HttpClient { BaseAddress = new Uri(args[0]) };
var customers = new CustomerWebClient(http);
// A create command carries an empty identifier because the new id only exists once the server
// answers; it comes back from the Location header.
var customerId = await customers.HandleAsync(new CustomerCommand<CustomerCreateRequest>(new(), new() { Customer = new() { CompanyName = "Acme" } }));
Console.WriteLine($"created customer {customerId.Id}");
Console.WriteLine($"read: {(await customers.HandleAsync(new CustomerGetByIdQuery { Id = customerId.Id })).CompanyName}");
// The where text goes into the SuiteQL statement as written; with no PageParameters, no limit or
// offset is sent.
var summaries = await customers.HandleAsync(new CustomerGetAllSummariesQuery { SqlWhere = "companyname = 'Acme'" });
Console.WriteLine($"listed {summaries.TotalCount}: {string.Join(", ", summaries.Items.Select(s => $"{s.Id} {s.CompanyName}"))}");
// Null members are left out of the PATCH body, so only the company name is sent.
await customers.HandleAsync(new CustomerCommand<CustomerChangeRequest>(customerId, new() { Customer = new() { CompanyName = "Acme Ltd" } }));
Console.WriteLine($"changed: {(await customers.HandleAsync(new CustomerGetByIdQuery { Id = customerId.Id })).CompanyName}");

var orders = new SalesOrderWebClient(http);
// The order's Entity points at the customer just created, by its id.
var orderId = await orders.HandleAsync(new SalesOrderCommand<SalesOrderCreateRequest>(new(), new() { SalesOrder = new() { Entity = new NsResourceModel { Id = customerId.Id }, Total = 100 } }));
var invoiceId = await orders.HandleAsync(new SalesOrderCommand<SalesOrderCreateInvoiceRequest>(orderId, new()));
var invoices = new InvoiceWebClient(http);
var invoice = await invoices.HandleAsync(new InvoiceGetByIdQuery { Id = invoiceId.Id });
Console.WriteLine($"invoice {invoice.Id} of {invoice.Total} created from sales order {invoice.CreatedFrom.Id}");

// The stand-in does not look the credit memo up; against NetSuite, name one of the customer's.
var credit = await invoices.HandleAsync(new InvoiceCommand<InvoiceApplyCreditRequest>(invoiceId, new() { CreditMemoId = "1", Amount = 25 }));
var payment = await new CustomerPaymentWebClient(http).HandleAsync(new CustomerPaymentGetByIdQuery { Id = credit.CustomerPaymentId });
// Single throws unless the payment's apply list holds exactly one line.
Console.WriteLine($"customer payment {payment.Id} applies {payment.Apply.Single().Amount} to invoice {payment.Apply.Single().Doc.Id}");

await customers.HandleAsync(new CustomerCommand<CustomerRemoveRequest>(customerId, new()));
// A read of a removed record returns null because GetAsync turns a 404 answer into the default
// value.
Console.WriteLine($"removed; read now gives null: {await customers.HandleAsync(new CustomerGetByIdQuery { Id = customerId.Id }) == null}");
Console.WriteLine($"metadata catalog: {await new MetadataCatalogWebClient(http).HandleAsync(new MetadataCatalogGetAllQuery())}");
