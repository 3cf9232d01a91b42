using Bratalor.NetSuite2.Domain.Common.Commands;
using Bratalor.NetSuite2.Domain.SalesOrder.Commands.Requests;

namespace Bratalor.NetSuite2.Domain.SalesOrder.Commands
{
    /// <summary>
    /// Binds a sales order identifier to a request; only sales order request types are allowed.
    /// </summary>
    public class SalesOrderCommand<T> : BaseCommand<SalesOrderIdentifier, T> where T : ISalesOrderRequest
    {
        public SalesOrderCommand(SalesOrderIdentifier identifier, T request)
            : base(identifier, request)
        {
        }
    }
}
