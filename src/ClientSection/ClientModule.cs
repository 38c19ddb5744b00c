using Core.Interface;
using Model.TuningSection;

namespace Model.ClientSection;

/// <summary>
/// A module enabled for a client; users are granted it through ClientUserClientModule.
/// </summary>
public class ClientModule : BasicMangerTable, IUserOperationInterface
{
    public int ClientModuleId { get; set; }
    public int ClientId { get; set; }
    public int ModuleId { get; set; }

    public virtual Client Client { get; set; }
    public virtual Module Module { get; set; }
}
