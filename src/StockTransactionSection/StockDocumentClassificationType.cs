/*
 * Lookup of classification kinds with two name columns. Its collection has no initializer, so it
 * is null on a new instance until it is set or loaded.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Model.StockTransactionSection
{
    public class StockDocumentClassificationType
    {
        public int StockDocumentClassificationTypeId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }

        public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; }

    }
}
