/*
 * Links a client user to a client module by their keys; unlike the branch, locker and stock links
 * it has no soft-delete fields.
 */
using Model.ClientSection;

namespace Model.ClientUserSection
{
    public class ClientUserClientModule
    {
        public int ClientUserClientModuleId { get; set; }
        public int ClientModuleId { get; set; }
        public string ClientUserId { get; set; }
        public virtual ClientModule ClientModule { get; set; }
        public virtual ClientUser ClientUser { get; set; }
    }
}
