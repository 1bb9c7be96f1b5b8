using Core.DB.Enums;
using Core.Interfaces;

namespace Core.DB.Interfaces;

/// <summary>
/// Runs scripts on a database.
/// </summary>
public interface IRecordSet : IDisposable
{
    DbType DbType { get; }

    /// <summary>
    /// True when the script returns any row.
    /// </summary>
    bool Exists(IScriptData script);

    /// <summary>
    /// Runs the script and returns the affected rows once the write is done.
    /// </summary>
    int Execute(IScriptData script);
}
