/*
 * Pairs a PartTypeEnum value with a PermissionTypeEnum value. By default EF Core stores both enums
 * as their underlying integers, and ClientUserPermission rows reference the pair.
 */
using Model.ClientUserSection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Core.Enum.Table;


namespace Model.TuningSection
{
    public class PartTypePermissionType
    {
        public int PartTypePermissionTypeId { get; set; }

        public PartTypeEnum PartTypeId { get; set; }

        public PermissionTypeEnum PermissionTypeId { get; set; }
        public virtual ICollection<ClientUserPermission> ClientUserPermission { get; set; } = new List<ClientUserPermission>();
    }
}
