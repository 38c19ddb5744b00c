/*
 * Header of a stock receipt into one ClientStock on a given day. Its StockIncomingItem rows carry
 * the products, units, counts and expiry dates received, and each points back through
 * StockIncomingId.
 */
using Core.Interface;
using Model.ClientSection;
using Model.StockTransactionSection.Sales;
using Model.SupplierSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection
{
    public class StockIncoming : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int StockIncomingId { get; set; }

        public int ClientStockId { get; set; }

        /// <summary>
        /// Nullable, so a receipt can be saved without a classification.
        /// </summary>
        public int? StockDocumentClassificationId { get; set; }
        /// <summary>
        /// Date column, so the time of day is not stored.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime IncomingDate { get; set; }

        public string Notes { get; set; }

        public virtual ClientStock ClientStock { get; set; }

        public virtual StockDocumentClassification StockDocumentClassification { get; set; }
        public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();


    }
}
