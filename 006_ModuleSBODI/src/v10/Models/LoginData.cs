/*
 * Holds the DI login settings that Connection reads to configure its company object. The server
 * type is stored as a plain int in BoDataServerTypeEx and cast back to the DI enum by a private
 * property used only for display. ToString builds a short label from the user, server type, SLD
 * server and company database, and leaves out both passwords.
 */
using System.Runtime.Serialization;
using Core.Attributes;
using Core.DB.Interfaces;
using Core.SBO.Interfaces;
using Core.Security.Attributes;
// ReSharper disable MemberCanBeInternal


namespace Module.SBO.DI.v10.Models;

public class LoginData : ILoginDetails, ILoginData
{
    [IgnoreDataMember]
    private SAPbobsCOM.BoDataServerTypes BoDataServerType => (SAPbobsCOM.BoDataServerTypes)BoDataServerTypeEx;

    [Security(false)]
    public int BoDataServerTypeEx { get; set; }

    [Security(false)]
    [Details("SLD Server")]
    public string SldServer { get; set; } = string.Empty;

    [Security(false)]
    [Details("Database Server")]
    public string Server { get; set; } = string.Empty;

    [Security(false)]
    [Details(false, "SBO user")]
    public string UserName { get; set; } = string.Empty;

    [Security(false)]
    [Details("SBO password")]
    public string Password { get; set; } = string.Empty;

    [Security(false)]
    [Details("Company Database")]
    public string CompanyDb { get; set; } = string.Empty;

    [Security(false)]
    [Details("Database user")]
    public string DbUser { get; set; } = string.Empty;

    [Security(false)]
    [Details("Database password")]
    public string DbPassword { get; set; } = string.Empty;

    /// <summary>
    /// Connection applies this flag only when DbUser is not empty.
    /// </summary>
    public bool UseTrusted { get; set; }

    public override string ToString()
    {
        // Produces "UserName(ServerType)SldServer.CompanyDb"; an int with no matching enum member
        // prints as its number.
        return $"{UserName}({BoDataServerType.ToString()}){SldServer}.{CompanyDb}";
    }

    public string GetStringConnection()
    {
        throw new NotImplementedException();
    }
}
