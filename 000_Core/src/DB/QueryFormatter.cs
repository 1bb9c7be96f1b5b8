using System.Globalization;
using System.Text.RegularExpressions;
using Core.DB.Enums;

namespace Core.DB;

/// <summary>
/// Puts parameter values into a query's text as SQL literals.
/// </summary>
public class QueryFormatter(DbType dbType)
{
    public DbType DbType { get; } = dbType;

    /// <summary>
    /// Each @Name that is a public readable property of the parameters becomes its value's literal;
    /// other names, and a null parameters object, leave the text as it is.
    /// </summary>
    public string Format(string query, object? parameters)
    {
        if (parameters == null)
            return query;

        return Regex.Replace(query, @"(?<!@)@(\w+)", match =>
        {
            var property = parameters.GetType().GetProperty(match.Groups[1].Value);
            return property is { CanRead: true } ? Literal(property.GetValue(parameters)) : match.Value;
        });
    }

    private static string Literal(object? value) => value switch
    {
        null => "NULL",
        bool b => b ? "1" : "0",
        DateTime d => $"'{d:yyyy-MM-ddTHH:mm:ss}'",
        DateTimeOffset d => $"'{d:yyyy-MM-ddTHH:mm:ss}'",
        sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal
            => Convert.ToString(value, CultureInfo.InvariantCulture)!,
        _ => $"'{value.ToString()!.Replace("'", "''")}'"
    };
}
