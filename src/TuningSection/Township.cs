/*
 * Lowest level of the place hierarchy, tied to one Town by the required TownId. Client stocks,
 * branches and supplier companies may point at it; supplier companies are named with a namespace
 * prefix because SupplierSection is not imported here.
 */
using Core.Interface;
using Model.ClientSection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Model.TuningSection
{
    public class Township : BasicMangerTable, IUserOperationInterface
    {
        public int TownshipId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }


        public int TownId { get; set; }
        public virtual Town Town { get; set; }


        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
        public virtual ICollection<SupplierSection.SupplierCompany> SupplierCompany { get; set; } = new List<SupplierSection.SupplierCompany>();
    }
}
