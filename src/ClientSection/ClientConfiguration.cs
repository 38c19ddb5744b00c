/*
 * Stores one setting for a client as free Json text tagged by a ClientConfigurationTypeEnum value;
 * Client has no matching collection, so lookups go through ClientId.
 */
using Core.Enum.Table;
using Core.Interface;

namespace Model.ClientSection
{
    public class ClientConfiguration:BasicMangerTable,IUserOperationInterface
    {
        public int ClientConfigurationId { get; set; }
        public int ClientId { get; set; }
        public ClientConfigurationTypeEnum ClientConfigurationTypeId { get; set; }
        public string Json { get; set; }

        public virtual Client Client { get; set; }
    }
}
