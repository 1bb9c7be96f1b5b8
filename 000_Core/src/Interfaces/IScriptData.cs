using Core.Enums;

namespace Core.Interfaces;

/// <summary>
/// A script to run on a record set, with its parameters and paging.
/// </summary>
public interface IScriptData
{
    bool Persist { get; set; }
    string Gid { get; set; }
    GatewayFlags ScriptFlags { get; set; }
    string Script { get; set; }
    object? Parameters { get; set; }
    int PageIndex { get; set; }
    int PageSize { get; set; }
}
