using System.Data;
using Core.DB.Interfaces;

namespace Core.Integration.Interfaces;

/// <summary>
/// Queues query requests and reads their answers.
/// </summary>
public interface IQueryService
{
    /// <summary>
    /// Queues the script and returns its unique id.
    /// </summary>
    Task<string> Request(IScriptParamData script);

    /// <summary>
    /// The answered table of the request, or null while it is not answered and not waiting.
    /// </summary>
    Task<DataTable> GetDataTable(string gid, bool waiting);
}
