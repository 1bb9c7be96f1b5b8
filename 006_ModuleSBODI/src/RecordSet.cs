/*
 * Wraps a DI API connection as a Core.DB record set. Its only working path is disposal: it
 * releases the COM recordset held in _rs, if there is one, and then forces a garbage collection so
 * the runtime wrapper is freed promptly.
 */
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Core.DB;
using Module.SBO.Interfaces;

namespace Module.SBO.DI;

[SupportedOSPlatform("windows")]
public class RecordSet : Core.DB.RecordSet, Core.DB.Interfaces.IRecordSet
{
    SAPbobsCOM.IRecordset _rs;
    /// <summary>
    /// Held for the lifetime of the record set; Connection passes itself in when no record set is
    /// supplied.
    /// </summary>
    private readonly IDiConnection _connection;

    public RecordSet(IDiConnection conn)
    {
        _connection = conn;
    }

    public Core.DB.Enums.DbType DbType { get; }
    public Core.DB.Interfaces.IScriptParam LastQuery { get; }
    public Task<int> Execute(Core.DB.Interfaces.IScriptParam queryScriptParam)
    {
        throw new NotImplementedException();
    }

    public void Update<T>(T model, Expression<Func<T, bool>> predicate = null) where T : Core.DB.Interfaces.IEntity, new()
    {
        throw new NotImplementedException();
    }

    public void Delete<T>(Expression<Func<T, bool>> predicate) where T : Core.DB.Interfaces.IEntity, new()
    {
        throw new NotImplementedException();
    }

    public void Delete<T>(T model) where T : Core.DB.Interfaces.IEntity, new()
    {
        throw new NotImplementedException();
    }

    public IEnumerable<T> Select<T>(Expression<Func<T, bool>> predicate = null, int top = 0) where T : Core.DB.Interfaces.ITableModel, new()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// This hides the base Dispose rather than overriding it. Because the class re-declares
    /// IRecordSet, calls through that interface, as Connection.Dispose makes, reach this method,
    /// while a call through a Core.DB.RecordSet reference runs the base one.
    /// </summary>
    public new void Dispose()
    {
        GarbageCollection();
    }

    public void GarbageCollection()
    {
        // The null check and the reset below make repeated calls harmless, and ReleaseComObject is
        // never called twice on the same object.
        if (_rs == null)
            return;
        Marshal.ReleaseComObject(_rs);
        _rs = null;
        // Collecting and then waiting for finalizers releases any COM wrappers still waiting in
        // the finalizer queue before the method returns.
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }
}
