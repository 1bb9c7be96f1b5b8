namespace Core.DB.Interfaces;

/// <summary>
/// A query request's script that carries its answer.
/// </summary>
public interface IScriptParamData : IScriptParam
{
}
