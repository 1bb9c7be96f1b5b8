namespace Core.Extensions;

public static class StringExtensions
{
    /// <summary>
    /// Cuts the text to the length; null stays null.
    /// </summary>
    public static string? Truncate(this string? value, int length) =>
        value == null || value.Length <= length ? value : value[..length];
}
