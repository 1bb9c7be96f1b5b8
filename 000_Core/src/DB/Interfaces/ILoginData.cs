namespace Core.DB.Interfaces;

/// <summary>
/// Login details of a database server.
/// </summary>
public interface ILoginData
{
    /// <summary>
    /// The connection string for the database client.
    /// </summary>
    string GetStringConnection();
}
