/*
 * Moves stock from one ClientStock to another on a given day, with the moved goods listed in
 * StockTransferItem rows. Both stock keys are required ints pointing at the same entity type.
 */
using Core.Interface;
using Model.ClientSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection
{
    public class StockTransfer : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int StockTransferId { get; set; }
        public int FromClientStockId { get; set; }
        public int ToClientStockId { get; set; }
        [Column(TypeName = "Date")]
        public DateTime TransferDate { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// The ForeignKey attributes bind each ClientStock navigation to its own key, so the source
        /// and target links stay separate.
        /// </summary>
        [ForeignKey("FromClientStockId")]
        public virtual ClientStock FromClientStock { get; set; }

        [ForeignKey("ToClientStockId")]
        public virtual ClientStock ToClientStock { get; set; }


        public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();


    }
}
