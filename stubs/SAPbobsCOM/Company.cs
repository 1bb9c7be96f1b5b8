// Stand-in for the DI API COM library (SAPbobsCOM), a host program that is not on these machines:
// a plain replacement with only the types and members the SBO parts call, and no COM. What the company
// receives (messages sent, attachments added) is kept on the company for a run to read.
namespace SAPbobsCOM;

public interface ICompany
{
    string DbUserName { get; set; }
    string DbPassword { get; set; }
    bool UseTrusted { get; set; }
    int Connect();
    void Disconnect();
    string GetLastErrorDescription();
    CompanyService GetCompanyService();
    object GetBusinessObject(BoObjectTypes objectType);
    string GetNewObjectKey();
}

public class CompanyClass : ICompany
{
    private string _lastError = string.Empty;

    public BoDataServerTypes DbServerType { get; set; }
    public string SLDServer { get; set; } = string.Empty;
    public string Server { get; set; } = string.Empty;
    public string CompanyDB { get; set; } = string.Empty;
    public string UserName { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
    public BoSuppLangs language { get; set; }
    public string DbUserName { get; set; } = string.Empty;
    public string DbPassword { get; set; } = string.Empty;
    public bool UseTrusted { get; set; }
    public bool Connected { get; private set; }

    public List<Message> SentMessages { get; } = [];
    public List<Attachments2> Attachments { get; } = [];

    /// <summary>
    /// 0 when connected; non-zero, with an error text, when the company database or user is missing.
    /// </summary>
    public int Connect()
    {
        if (string.IsNullOrEmpty(CompanyDB) || string.IsNullOrEmpty(UserName))
        {
            _lastError = "Company database and user name are required";
            return -1;
        }
        Connected = true;
        return 0;
    }

    public void Disconnect() => Connected = false;

    public string GetLastErrorDescription() => _lastError;

    public CompanyService GetCompanyService() => new(this);

    public object GetBusinessObject(BoObjectTypes objectType) => objectType switch
    {
        BoObjectTypes.oAttachments2 => new Attachments2(this),
        _ => throw new NotSupportedException(objectType.ToString())
    };

    /// <summary>
    /// Key of the last object added.
    /// </summary>
    public string GetNewObjectKey() => Attachments.Count.ToString();
}

public class CompanyService(CompanyClass company)
{
    public object GetBusinessService(ServiceTypes serviceType) => new MessagesService(company);
}

public enum BoDataServerTypes { dst_MSSQL2019, dst_HANADB }

public enum BoSuppLangs { ln_English_Gb }

public enum BoYesNoEnum { tNO, tYES }

public enum BoObjectTypes { oAttachments2 }

public enum ServiceTypes { MessagesService }

public interface IRecordset;
