using Bratalor.NetSuite2.Domain.CustomerRefund.Models;
using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.CustomerRefund.Commands.Requests
{
    /// <summary>
    /// Update request for an existing customer refund; ReplaceSelectedFields is false by default.
    /// </summary>
    public class CustomerRefundChangeRequest : ICustomerRefundRequest, IAggregateRequest
    {
        public string Replace { get; set; }
        public CustomerRefundModel CustomerRefund { get; set; }
        public bool ReplaceSelectedFields { get; set; }
    }
}
