using Microsoft.AspNetCore.Mvc.Testing;

namespace Bratalor.NetSuite2.Domain.Tests
{
    /// <summary>
    /// Hosts the NetSuite stand-in of stubs/NetSuite in memory, fresh for each test, and hands out an HttpClient at its REST root.
    /// </summary>
    public abstract class StandInTest : IDisposable
    {
        private readonly WebApplicationFactory<Program> _factory = new();

        protected StandInTest()
        {
            Http = _factory.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("http://localhost/services/rest/") });
        }

        protected HttpClient Http { get; }

        public void Dispose() => _factory.Dispose();
    }
}
