namespace Core.Enums;

/// <summary>
/// The channel a document reference came through.
/// </summary>
public enum Gateway
{
    Integration = 1,
    DiApi = 2,
    ServiceLayer = 3
}
