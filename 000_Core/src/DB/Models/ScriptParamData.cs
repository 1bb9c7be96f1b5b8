using System.Data;
using Core.DB.Interfaces;
using Newtonsoft.Json;

namespace Core.DB.Models;

/// <summary>
/// A query request's script and, once answered, its result.
/// </summary>
public class ScriptParamData : IScriptParamData
{
    public string Gid { get; set; } = Guid.NewGuid().ToString();

    public string Script { get; set; } = null!;

    /// <summary>
    /// Null until answered: the answered table as Newtonsoft.Json writes a DataTable.
    /// </summary>
    public string? Result { get; set; }

    public DataTable GetResult() => JsonConvert.DeserializeObject<DataTable>(Result!)!;
}
