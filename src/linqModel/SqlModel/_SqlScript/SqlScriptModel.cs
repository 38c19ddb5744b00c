namespace Model.linqModel.SqlModel._SqlScript;

/// <summary>
/// Keyless result of a raw SQL script, mapped to no table.
/// </summary>
public class SqlScriptModel
{
}
