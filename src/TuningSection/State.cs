/*
 * Second level of the place hierarchy. Each state belongs to one Country through the required
 * CountryId and owns its Town rows, while client stocks, branches and supplier companies may point
 * at it.
 */
using Core.Interface;
using Model.ClientSection;
using Model.SupplierSection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Model.TuningSection
{
    public class State : BasicMangerTable, IUserOperationInterface
    {
        public int StateId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }



        /// <summary>
        /// A non-nullable key, so a state cannot be saved without its country.
        /// </summary>
        public int CountryId { get; set; }
        public virtual Country Country { get; set; }
        public virtual ICollection<Town> Town { get; set; } = new List<Town>();


        public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
        public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
        public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();


    }
}
