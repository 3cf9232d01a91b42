/*
 * Tests the customer client's error paths and paging. An empty id must raise ValidationException.
 * A where clause naming an unknown column must surface as HttpRequestException from both list
 * queries. A second test reads page 2 of three created customers to check the skip, the total
 * count and HasMore.
 */
using System.ComponentModel.DataAnnotations;
using Bratalor.NetSuite2.Domain.Customer;
using Bratalor.NetSuite2.Domain.Customer.Commands;
using Bratalor.NetSuite2.Domain.Customer.Commands.Requests;
using Bratalor.NetSuite2.Domain.Customer.Queries;
using Xunit;
using ZettaVision.CloudCore.Domain.Models;

namespace Bratalor.NetSuite2.Domain.Tests
{
    /// <summary>
    /// The rules the jobs rest on: validation before the call, errors from the server, and paging.
    /// </summary>
    public class ErrorPathTests : StandInTest
    {
        [Fact]
        public async Task EmptyIdThrowsAndRejectedSqlThrows()
        {
            var client = new CustomerWebClient(Http);
            await Assert.ThrowsAsync<ValidationException>(() => client.HandleAsync(new CustomerGetByIdQuery { Id = "" }));
            // One valid customer is created between the checks, so the two rejected queries below
            // run against a table that holds a record.
            await client.HandleAsync(new CustomerCommand<CustomerCreateRequest>(new(), new() { Customer = new() }));
            await Assert.ThrowsAsync<HttpRequestException>(() => client.HandleAsync(new CustomerGetAllSummariesQuery { SqlWhere = "nocolumn = 1" }));
            // The identifiers query carries its filter in Query, where the summaries query above
            // uses SqlWhere.
            await Assert.ThrowsAsync<HttpRequestException>(() => client.HandleAsync(new CustomerGetAllIdentifiersQuery { Query = "nocolumn = 1" }));
        }

        [Fact]
        public async Task SecondPageSkipsTheFirst()
        {
            var client = new CustomerWebClient(Http);
            foreach (var name in new[] { "A", "B", "C" })
                await client.HandleAsync(new CustomerCommand<CustomerCreateRequest>(new(), new() { Customer = new() { CompanyName = name } }));
            // Page 2 of size 2 skips (2-1)*2 = 2 rows, so of A, B, C only C remains; TotalCount
            // still counts all 3, and HasMore is false because 2 + 1 reaches 3.
            var page = new PageParametersModel { PageNumber = 2, PageSize = 2 };
            var summaries = await client.HandleAsync(new CustomerGetAllSummariesQuery { PageParameters = page });
            Assert.Equal(("C", 3, false), (Assert.Single(summaries.Items).CompanyName, summaries.TotalCount, summaries.HasMore));
            var identifiers = await client.HandleAsync(new CustomerGetAllIdentifiersQuery { PageParameters = page });
            // The expected id "3" ties identifiers to creation order on the host made for this
            // test.
            Assert.Equal(("3", 3), (Assert.Single(identifiers.Items).Id, identifiers.TotalCount));
        }
    }
}
