/*
 * Plain carrier for a script, its parameters and paging values. MsSqlClient fills Script,
 * Parameters and ScriptFlags when it records the last query.
 */
namespace Module.DB.SqlServer;

using Core.Enums;
using Core.Interfaces;

public class ScriptData : IScriptData
{
    public bool Persist { get; set; }


    public string Gid { get; set; } = null!;
    public GatewayFlags ScriptFlags { get; set; } = GatewayFlags.Parameters;

    public string Script { get; set; } = null!;
    public object? Parameters { get; set; }
    public int PageIndex { get; set; }
    public int PageSize { get; set; }
}
