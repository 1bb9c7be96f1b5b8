/*
 * Holds SQL Server login settings and turns them into a connection string, using either integrated
 * security or a user and password, plus a masked text form for display.
 */
namespace Module.DB.SqlServer.Models;

using Core.DB.Interfaces;
using Microsoft.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

public class LoginData : ILoginData
{
    public string Server { get; set; } = string.Empty;
    public int Port { get; set; } = 1433;
    public string Username { get; set; } = null!;
    public string Database { get; set; } = string.Empty;

    [DataType(DataType.Password)]
    public string? Password { get; set; }
    public bool UseIntegratedSecurity { get; set; }


    public string GetStringConnection()
    {
        // With integrated security, the string is written by hand and carries no user or password.
        // Otherwise, SqlConnectionStringBuilder fills the fields, sending a null user or password
        // as empty. Both forms put the port after a comma, as in db1,1433.
        return UseIntegratedSecurity
            ? $"Server={Server},{Port};Database={Database};Integrated Security=True;TrustServerCertificate=True;"
            : new SqlConnectionStringBuilder { DataSource = $"{Server},{Port}", InitialCatalog = Database, UserID = Username ?? string.Empty, Password = Password ?? string.Empty, TrustServerCertificate = true }.ConnectionString;
    }

    public override string ToString()
    {
        // The password shows as its first character followed by one asterisk per character, so
        // "abc" prints as "a***".
        return UseIntegratedSecurity == true
            ? $"integrated_security@{Database}.{Server}:{Port}"
            : $"{Username}:{(!string.IsNullOrEmpty(Password) ? Password[..1] : null)}{new string('*', Password?.Length ?? 0)}@{Database}.{Server}:{Port}";
    }
}
