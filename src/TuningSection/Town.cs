/*
 * Third level of the place hierarchy, under one State through the required StateId and above its
 * Township rows. Client stocks, branches and supplier companies can reference it. SupplierCompany
 * carries a namespace prefix because this file does not import SupplierSection.
 */
using Core.Enum.Table;
using Core.Interface;
using Model.ClientSection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.TuningSection
{
    public class Town : BasicMangerTable, IUserOperationInterface
    {
        public int TownId { get; set; }

        /// <summary>
        /// A non-nullable key, so every town must belong to a state.
        /// </summary>
        public int StateId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }


        public virtual State State { get; set; }
        public virtual ICollection<Township> Township { get; set; } = new List<Township>();


        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
        public virtual ICollection<SupplierSection.SupplierCompany> SupplierCompany { get; set; } = new List<SupplierSection.SupplierCompany>();
    }
}
