/*
 * One line of an order request, linking a product and its unit to a count. Its three int keys are
 * non-nullable, so EF Core treats the request, product and unit as required.
 */
using Core.Interface;
using Model.ClientSection;
using Model.ProductSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection
{
    public class OrderRequestItem : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {

        public int OrderRequestItemId { get; set; }

        public int OrderRequestId { get; set; }

        public int ProductId { get; set; }
        public int ProductUnitId { get; set; }

        /// <summary>
        /// A float, so fractional quantities such as 2.5 of a unit can be stored.
        /// </summary>
        public float Count { get; set; }

        public string Notes { get; set; }

        public virtual OrderRequest OrderRequest { get; set; }
        public virtual Product Product { get; set; }
        public virtual ProductUnit ProductUnit { get; set; }


    }
}
