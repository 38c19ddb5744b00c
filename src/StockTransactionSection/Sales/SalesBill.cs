/*
 * Central sales document: a bill issued from one client stock and branch to one customer by one
 * seller, priced by a ProductPriceType. Its lines sit in SalesBillItem, its payments in
 * SalesBillPayment and later returns in ReturnedSalesBill, and each of these points back through
 * SalesBillId. The bill itself holds its amounts next to the IsPaid flag.
 */
using Core.Interface;
using Model.ClientSection;
using Model.CustomerSection;
using Model.ProductSection;
using Model.SellerSection;
using Model.ShipmentSection;
using Model.SupplierSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Sales
{
    public class SalesBill : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int SalesBillId { get; set; }

        /// <summary>
        /// This key and the four int keys after it are non-nullable, so EF Core makes each related
        /// row required.
        /// </summary>
        public int ClientStockId { get; set; }

        public int ProductPriceTypeId { get; set; }
        public int ClientBranchId { get; set; }

        public int CustomerId { get; set; }

        public int SellerId { get; set; }

        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }

        /// <summary>
        /// Nullable, unlike ReleaseDate, so a bill may have no due date. Both columns keep only the
        /// day.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime? DueDate { get; set; }

        public string Notes { get; set; }

        public float Total { get; set; }
        public float Discount { get; set; }
        public float ShipmentPrice { get; set; }
        /// <summary>
        /// Optional link. ShipmentCostRelation sets Restrict delete on it.
        /// </summary>
        public int? ShipmentCostId { get; set; }
        /// <summary>
        /// Stored as decimal(18, 2), with two digits after the point, while the other amounts on
        /// the bill are float.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal AdditionalExpenses { get; set; }

        public bool IsPaid { get; set; }

        public virtual ClientStock ClientStock { get; set; }
        public virtual ProductPriceType ProductPriceType { get; set; }
        public virtual Customer Customer { get; set; }
        public virtual Seller Seller { get; set; }

        public virtual ClientBranch ClientBranch { get; set; }

        public virtual ShipmentCost ShipmentCost { get; set; }

        public virtual ICollection<SalesBillItem> SalesBillItem { get; set; } = new List<SalesBillItem>();

        public virtual ICollection<SalesBillPayment> SalesBillPayment { get; set; } = new List<SalesBillPayment>();
        public virtual ICollection<ReturnedSalesBill> ReturnedSalesBill { get; set; } = new List<ReturnedSalesBill>();

    }
}
