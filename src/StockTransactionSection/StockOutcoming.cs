/*
 * Header of a stock issue out of one ClientStock on a given day. The goods issued are listed in
 * StockOutcomingItem rows, and the classification link is optional.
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
    public class StockOutcoming : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int StockOutcomingId { get; set; }

        public int ClientStockId { get; set; }

        /// <summary>
        /// Nullable, so an issue can be saved without a classification.
        /// </summary>
        public int? StockDocumentClassificationId { get; set; }
        /// <summary>
        /// Date column, so only the day of the issue is kept.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime OutcomingDate { get; set; }

        public string Notes { get; set; }
        public virtual ClientStock ClientStock { get; set; }

        public virtual StockDocumentClassification StockDocumentClassification { get; set; }
        public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();


    }
}
