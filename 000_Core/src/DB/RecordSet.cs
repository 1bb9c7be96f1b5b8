using System.Data;
using Core.DB.Interfaces;
using Core.Interfaces;

namespace Core.DB;

/// <summary>
/// Base of the record sets; it runs no SQL of its own, a database client overrides the string members.
/// </summary>
public abstract class RecordSet : IRecordSet
{
    protected IScriptData? _lastQuery;

    public virtual Enums.DbType DbType { get; }

    public virtual DataTable GetDataTable(string query, object? parameters = null) => throw new NotSupportedException();

    public virtual Task<int> Execute(string query, object? parameters = null) => throw new NotSupportedException();

    public virtual DataTable GetDataTable(IScriptData script) => GetDataTable(script.Script, script.Parameters);

    public bool Exists(IScriptData script) => GetDataTable(script).Rows.Count > 0;

    public int Execute(IScriptData script) => Execute(script.Script, script.Parameters).GetAwaiter().GetResult();

    public void Dispose() => GC.SuppressFinalize(this);
}
