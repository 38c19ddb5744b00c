/*
 * Records a return against one sales bill. The required SalesBillId links it to the original
 * SalesBill, ReturnedSalesBillItem rows list what came back, and RefundCustomerMoneyTransaction
 * rows hold the refunds tied to this return.
 */
using Core.Interface;
using Model.ClientSection;
using Model.SupplierSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Sales
{
    public class ReturnedSalesBill : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int ReturnedSalesBillId { get; set; }

        public int SalesBillId { get; set; }
        /// <summary>
        /// Mapped to a Date column, so only the day is kept and the time is dropped.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }

        public string Notes { get; set; }

        public float Total { get; set; }

        public virtual SalesBill SalesBill { get; set; }
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();


        /// <summary>
        /// The CustomerSection prefix resolves against the enclosing Model namespace, because this
        /// file has no using for it.
        /// </summary>
        public virtual ICollection<CustomerSection.RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<CustomerSection.RefundCustomerMoneyTransaction>();


    }
}
