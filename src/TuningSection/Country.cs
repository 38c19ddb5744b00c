/*
 * Top of the place hierarchy. A country owns its State rows, which own Town and then Township
 * rows, each through a required parent key. Clients, client stocks, branches and supplier
 * companies can point at a country.
 */
using Core.Interface;
using Model.ClientSection;
using Model.SupplierSection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Model.TuningSection
{
    public class Country : BasicMangerTable, IUserOperationInterface
    {
        public int CountryId { get; set; }
        public virtual ICollection<State> State { get; set; } = new List<State>();

        public virtual ICollection<Client> Client { get; set; } = new List<Client>();
        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();


        public string NameAr { get; set; }
        public string NameEn { get; set; }


        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();


    }
}
