/*
 * A node in a module tree that carries names, an icon and a router link. A null ParentId marks a
 * top-level module; otherwise ModuleParent and Children join parent and child rows. ClientModule
 * rows link modules to clients.
 */
using Core.Enum.Table;
using Core.Interface;
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.TuningSection
{
    public class Module : BasicMangerTable, IUserOperationInterface
    {
        [Key]
        public int ModuleId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
        public string Icon { get; set; }
        public string RouterLink { get; set; }

        public int? ParentId { get; set; }
        /// <summary>
        /// Names ParentId as the key for the self-reference. For example, a module with ParentId 2
        /// appears in the Children of module 2.
        /// </summary>
        [ForeignKey("ParentId")]
        public virtual Module ModuleParent { get; set; }
        public virtual ICollection<Module> Children { get; set; } = new List<Module>();

        

        public virtual ICollection<ClientModule> ClientModule { get; set; } = new List<ClientModule>();

    }
}
