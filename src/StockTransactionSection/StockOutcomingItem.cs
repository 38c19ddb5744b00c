/*
 * One issued line: a product in a given unit, with a float count and an optional expiry day, bound
 * to its StockOutcoming header through the required StockOutcomingId. It implements
 * IStockItemInterface like the incoming and transfer items.
 */
using Core.Interface;
using Model.ClientSection;
using Model.ProductSection;
using Model.StockTransactionSection.Sales;
using Model.SupplierSection;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection
{
    public class StockOutcomingItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
    {

        public int StockOutcomingItemId { get; set; }

        public int StockOutcomingId { get; set; }
        public int ProductId { get; set; }
        public int ProductUnitId { get; set; }
        public float Count { get; set; }

        public string Notes { get; set; }
        /// <summary>
        /// Nullable Date column, so null means no expiry was recorded.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime? ExpirationDate { get; set; }


        public virtual StockOutcoming StockOutcoming { get; set; }

        public virtual Product Product { get; set; }

        public virtual ProductUnit ProductUnit { get; set; }

    }
}
