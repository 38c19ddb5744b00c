/*
 * Entity row for one measured item under a HandlerAssay, holding width, height, amount and
 * optional notes, unit, cost and price fields. HandlerAssayId and the nullable HandlerUnitId hold
 * the keys behind the two navigation properties.
 */
using Core.Interface;
using Model.EldalioSection.HandlerSegment.HandlerSettings;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Model.EldalioSection.HandlerSegment.Assay
{
    public class HandlerAssayItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int HandlerAssayItemId { get; set; }

        public int HandlerAssayId { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public int Amount { get; set; }

        public string? Notes { get; set; }    // Notlar

        /// <summary>
        /// Nullable, so an item may have no unit, and HandlerUnit is then null.
        /// </summary>
        public int? HandlerUnitId { get; set; }  // Birim
        /// <summary>
        /// Mapped to decimal(18, 2), so at most 16 whole digits and two fraction digits are stored,
        /// and a value such as 12.345 is not kept exactly.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? UnitCost { get; set; }  // Tabela Birim Maliyet

        public float? MeterPrice { get; set; }           // Metrekare başına verilen fiyat
        public float? LinearMeters { get; set; }        // Metrekare hesaplama için alınan metre
        public string? PriceBreakdown { get; set; }

        public virtual HandlerAssay? HandlerAssay { get; set; } // Teklif
        public virtual HandlerUnit? HandlerUnit { get; set; } // Birim
    }
}
