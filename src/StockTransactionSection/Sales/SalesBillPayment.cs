/*
 * Links a sales bill to a customer money transaction and records the amount paid through it, so a
 * bill's payments stay tied to the customer's money movements.
 */
using Core.Interface;
using Model.CustomerSection;

namespace Model.StockTransactionSection.Sales;

public class SalesBillPayment : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int SalesBillPaymentId { get; set; }

    public int SalesBillId { get; set; }
    public int CustomerMoneyTransactionId { get; set; }

    public float Paid { get; set; }

    public virtual SalesBill SalesBill { get; set; } = null!;
    public virtual CustomerMoneyTransaction CustomerMoneyTransaction { get; set; } = null!;
}
