/*
 * A supplier company with registration and tax details, a mobile number and a free-text address.
 * It is optionally placed in the Country, State, Town and Township lookup chain, and its Supplier
 * collection lists the contacts that name it through SupplierCompanyId.
 */
using Core.Interface;
using Model.EldalioSection.HandlerSegment.Assay;
using Model.EldalioSection.RSSegment.Assay;
using Model.EldalioSection.SecuritSegment.Assay;
using Model.EldalioSection.UPVCSegment.Assay;
using Model.ClientSection;
using Model.CustomerSection;
using Model.TuningSection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.SupplierSection
{
    public class SupplierCompany : BasicClientUserTable, IUserOperationInterface, IClientInterface
    {
        public int SupplierCompanyId { get; set; }
        public string Name { get; set; }
        public string CommercialRegistration { get; set; }

        public string TaxCard { get; set; }

        public string Mobile { get; set; }

        /// <summary>
        /// All four place keys are nullable and set independently, so a company may carry any mix
        /// of them.
        /// </summary>
        public int? CountryId { get; set; }
        /// <summary>
        /// Qualified with TuningSection to name the Country entity explicitly.
        /// </summary>
        public virtual TuningSection.Country Country { get; set; }

        public int? StateId { get; set; }
        public virtual State State { get; set; }

        public int? TownId{ get; set; }
        public virtual Town Town { get; set; }


        public int? TownshipId { get; set; }
        public virtual Township Township { get; set; }


        public string Adress { get; set; }

        /// <summary>
        /// Starts as an empty list, so suppliers can be attached to a new company without a null
        /// check.
        /// </summary>
        public virtual ICollection<Supplier> Supplier { get; set; } = new List<Supplier>();


    }
}
