namespace Core.Enums;

/// <summary>
/// Priority of a notification; the number is what is sent.
/// </summary>
public enum Priority
{
    Min = 1,
    Low = 2,
    Default = 3,
    High = 4,
    Max = 5
}
