/*
 * Records a bank check given to a supplier, drawn on a ClientBank, with a check number, a value,
 * and release and due days. It also links to a ClientLocker and a ClientMoneyTransaction, and
 * unlike the other supplier classes it derives from BasicClientUserBranchTable.
 */
using Core.Interface;
using Model.ClientSection;
using Model.CustomerSection;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.SupplierSection
{
    public class SupplierBankCheck : BasicClientUserBranchTable, IUserOperationInterface, IClientInterface
    {

        public int SupplierBankCheckId { get; set; }
        public int ClientBankId { get; set; }
        /// <summary>
        /// A string, so the number is kept as text, including any leading zeros.
        /// </summary>
        public string BankCheckNo { get; set; }
        /// <summary>
        /// decimal(18, 2) holds up to 16 digits before the point and two after.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Value { get; set; }
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }
        [Column(TypeName = "Date")]
        public DateTime DueDate { get; set; }
        public string Notes { get; set; }

        /// <summary>
        /// These three keys and ClientBankId are non-nullable ints, so every check needs a locker,
        /// a money transaction, a supplier and a bank.
        /// </summary>
        public int ClientLockerId { get; set; }
        public int ClientMoneyTransactionId { get; set; }
        public int SupplierId { get; set; }


        public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }


        public virtual ClientLocker ClientLocker { get; set; }


        public virtual ClientBank ClientBank { get; set; }

        public virtual Supplier Supplier { get; set; }

    }
}
