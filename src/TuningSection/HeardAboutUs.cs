/*
 * A lookup row with an id and two name columns, derived from BasicMangerTable, with no relations.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations;

namespace Model.TuningSection
{
    public class HeardAboutUs : BasicMangerTable, IUserOperationInterface
    {
        public int HeardAboutUsId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }

        
    }



}
