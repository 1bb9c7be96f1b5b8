namespace Core.DB.Interfaces;

/// <summary>
/// The script of a query request.
/// </summary>
public interface IScriptParam
{
    /// <summary>
    /// Unique id of the request.
    /// </summary>
    string Gid { get; }

    /// <summary>
    /// Script text.
    /// </summary>
    string Script { get; }
}
