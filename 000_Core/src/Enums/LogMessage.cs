namespace Core.Enums;

/// <summary>
/// Level of a logged message.
/// </summary>
public enum LogMessage
{
    Information,
    Warning,
    Error
}
