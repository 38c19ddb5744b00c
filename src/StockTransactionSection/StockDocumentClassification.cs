/*
 * A named classification for stock documents, grouped under one required
 * StockDocumentClassificationType. StockIncoming and StockOutcoming records may point to it, and
 * those links are optional because their keys are nullable.
 */
using Core.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Model.StockTransactionSection
{
    public class StockDocumentClassification : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {

        public int StockDocumentClassificationId { get; set; }

        public int StockDocumentClassificationTypeId { get; set; }

        public string Name { get; set; }

        public virtual StockDocumentClassificationType StockDocumentClassificationType { get; set; }

        public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
        public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
    }
}
