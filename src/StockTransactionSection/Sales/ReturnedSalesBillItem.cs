/*
 * One returned line that points at its ReturnedSalesBill and at the original SalesBillItem being
 * returned. It stores the returned Count and the ItemPrice recorded for it.
 */
using Core.Interface;
using Model.ClientSection;
using Model.ProductSection;
using Model.SupplierSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Model.StockTransactionSection.Sales
{
    public class ReturnedSalesBillItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {

        public int ReturnedSalesBillItemId { get; set; }

        public int ReturnedSalesBillId { get; set; }

        /// <summary>
        /// A non-nullable key, so every returned line must name an existing sales bill line.
        /// </summary>
        public int SalesBillItemId { get; set; }
        public float Count { get; set; }

        public float ItemPrice { get; set; }


        public string Notes { get; set; }



        public virtual ReturnedSalesBill ReturnedSalesBill { get; set; }

        public virtual SalesBillItem SalesBillItem { get; set; }

    }
}
