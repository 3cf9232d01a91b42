using Bratalor.NetSuite2.Domain.CustomerRefund.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.CustomerRefund.Commands.Requests
{
    /// <summary>
    /// Request to create a customer refund from the given record.
    /// </summary>
    public class CustomerRefundCreateRequest : ICustomerRefundRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public CustomerRefundModel CustomerRefund { get; set; }
    }
}
