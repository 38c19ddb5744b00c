/*
 * Pairs a client user's string key with one PartTypePermissionType's integer key, so a user holds
 * one row per permission granted.
 */
using Model.TuningSection;

namespace Model.ClientUserSection
{
    public class ClientUserPermission
    {
        public int ClientUserPermissionId { get; set; }
        public string ClientUserId { get; set; }
        public int PartTypePermissionTypeId { get; set; }

        public virtual ClientUser ClientUser { get; set; }
        public virtual PartTypePermissionType PartTypePermissionType { get; set; }
    }
}
