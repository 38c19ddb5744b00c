namespace Model.linqModel.SqlModel._SqlFunction;

/// <summary>
/// Keyless result of a raw SQL function call, mapped to no table.
/// </summary>
public class SqlIntFunctionModel
{
}
