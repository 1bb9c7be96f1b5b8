/*
 * Read-only company login settings: server names, company database, user and database credentials,
 * a trusted-login switch and a numeric server type.
 */
namespace Core.SBO.Interfaces;

/// <summary>
/// Login details of a company.
/// </summary>
public interface ILoginDetails
{
    int BoDataServerTypeEx { get; }
    string SldServer { get; }
    string Server { get; }
    string CompanyDb { get; }
    string UserName { get; }
    string Password { get; }
    string DbUser { get; }
    string DbPassword { get; }
    bool UseTrusted { get; }
}
