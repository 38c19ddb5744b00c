/*
 * Entity row linking a product and one of its units to a HandlerAssay, with a count, optional cost
 * and list price, notes and an expiry date. ProductId, ProductUnitId and HandlerAssayId hold the
 * keys behind the three navigation properties.
 */
using Core.Interface;
using Model.ProductSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.EldalioSection.HandlerSegment.Assay
{
    public class HandlerProductAssay : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
    {
        public int HandlerProductAssayId { get; set; }

        public int HandlerAssayId { get; set; }

        /// <summary>
        /// A float, so fractional quantities such as 2.5 are allowed.
        /// </summary>
        public float Count { get; set; }

        public string? Notes { get; set; }    // Notlar

        public int ProductId { get; set; }

        public int ProductUnitId { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? UnitCost { get; set; }

        public float? ListUnitPrice { get; set; }

        public string? PriceBreakdown { get; set; }

        /// <summary>
        /// The Date column type keeps only the calendar date, so any time part is dropped on save.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime? ExpirationDate { get; set; }       // Son Kullanma Tarihi

        public virtual HandlerAssay? HandlerAssay { get; set; } // Teklif
        public virtual Product? Product { get; set; } // Ürün
        public virtual ProductUnit? ProductUnit { get; set; } // Ürün Birimi
    }
}
