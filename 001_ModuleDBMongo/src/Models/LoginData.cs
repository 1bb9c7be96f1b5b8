using System.ComponentModel.DataAnnotations;

namespace Module.DB.Mongo.Models;

/// <summary>
/// Credentials are added only when Username is set. Both are percent-escaped, so a user "a@b"
/// becomes "a%40b", and a null Password becomes empty.
/// </summary>
public class LoginData : Core.DB.Interfaces.ILoginData
{
    ///<inheritdoc />
    public string Server { get; set;} = string.Empty;
    
    ///<inheritdoc />
    public int Port { get; set; } = 27017;

    ///<inheritdoc />
    public string Database { get; set; } = string.Empty;
    
    ///<inheritdoc />
    public string? Username { get; set; }

    ///<inheritdoc />
    [DataType(DataType.Password)]
    public string? Password { get; set; }

    ///<inheritdoc />
    public string GetStringConnection() => Username == null ? $"mongodb://{Server}:{Port}" : $"mongodb://{Uri.EscapeDataString(Username)}:{Uri.EscapeDataString(Password ?? string.Empty)}@{Server}:{Port}";
}
