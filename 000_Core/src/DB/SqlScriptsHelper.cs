using Core.DB.Enums;
using Core.DB.Interfaces;

namespace Core.DB;

public static class SqlScriptsHelper
{
    /// <summary>
    /// Folder, as the last part of a namespace, that holds the script sets of each database.
    /// </summary>
    private static readonly Dictionary<DbType, string> Folders = new() { [DbType.SqlServer] = "Mssql" };

    /// <summary>
    /// The script set T for the record set's database: a class implementing T in T's assembly whose
    /// namespace ends in the database's folder, created with the record set; null when there is none.
    /// </summary>
    public static T? GetScripts<T>(IRecordSet rs) where T : class
    {
        if (!Folders.TryGetValue(rs.DbType, out var folder))
            return null;

        var type = typeof(T).Assembly.GetTypes().FirstOrDefault(t =>
            t is { IsClass: true, IsAbstract: false } && typeof(T).IsAssignableFrom(t) && t.Namespace?.EndsWith("." + folder) == true);

        return type == null ? null : (T)Activator.CreateInstance(type, rs)!;
    }
}
