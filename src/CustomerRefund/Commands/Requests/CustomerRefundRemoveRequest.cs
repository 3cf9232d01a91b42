using ZettaVision.CloudCore.Domain.Requests;

namespace Bratalor.NetSuite2.Domain.CustomerRefund.Commands.Requests
{
    /// <summary>
    /// Carries no data; the customer refund to remove comes from the identifier.
    /// </summary>
    public class CustomerRefundRemoveRequest : ICustomerRefundRequest, IAggregateRequest
    {
    }
}
