/*
 * Models an order request as an EF Core entity with an optional branch, an optional release day,
 * notes, and OrderRequestItem lines that point back through their required OrderRequestId.
 */
using Core.Interface;
using Model.ClientSection;
using Model.CustomerSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection
{
    public class OrderRequest : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int OrderRequestId { get; set; }

        /// <summary>
        /// Nullable, so a request may be saved without a branch.
        /// </summary>
        public int? ClientBranchId { get; set; }

        [Column(TypeName = "Date")]
        public DateTime? ReleaseDate { get; set; }

        public string Notes { get; set; }

        public virtual ClientBranch ClientBranch { get; set; }

        public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();


    }
}
