namespace Bratalor.NetSuite2.Domain.Common.Models
{
    /// <summary>
    /// One accounting book detail line of a transaction; the same members as the credit memo's line.
    /// </summary>
    public class AccountingBookDetailElementModel : CreditMemo.Models.CreditMemoAccountingBookDetailElementModel
    {
    }
}
