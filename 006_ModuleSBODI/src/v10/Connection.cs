/*
 * Opens a DI API company connection in the constructor from login details and throws a
 * COMException if the connection fails. After a successful connection it exposes either the record
 * set passed in or a new RecordSet bound to itself. UI is always null. Dispose releases the record
 * set first, then disconnects and releases the COM company object.
 */
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Module.SBO.Interfaces;
using SAPbobsCOM;
using SAPbouiCOM;

namespace Module.SBO.DI.v10;

[SupportedOSPlatform("windows")]
public class Connection : IDiConnection
{
    public IApplication UI => null;
    public ICompany DI { get; }
    public Core.DB.Interfaces.IRecordSet RS { get; }

    public Connection(Core.SBO.Interfaces.ILoginDetails login, Core.DB.Interfaces.IRecordSet rs)
    {
        // DI API Connection
        DI = new CompanyClass
        {
            DbServerType = (BoDataServerTypes)login.BoDataServerTypeEx,
            SLDServer = login.SldServer,
            Server = login.Server,
            CompanyDB = login.CompanyDb,
            UserName = login.UserName,
            Password = login.Password,
            language = BoSuppLangs.ln_English_Gb
        };

        // The database credentials and the trusted flag are applied only when a database user is
        // given; otherwise the CompanyClass defaults stay in place.
        if (!string.IsNullOrEmpty(login.DbUser))
        {
            DI.DbUserName = login.DbUser;
            DI.DbPassword = login.DbPassword;
            DI.UseTrusted = login.UseTrusted;
        }

        // Connecting before RS is assigned means a failed login throws before any record set is
        // created for this connection.
        Connect();

        RS = rs ?? new RecordSet(this);
    }

    public void Disconnect()
    {
        DI.Disconnect();
    }

    public void Connect()
    {
        // Connect returns 0 on success; any other code is turned into an exception that carries
        // the company's last error text.
        if (DI.Connect() != 0)
            throw new COMException(DI.GetLastErrorDescription());
    }

    public void Dispose()
    {
        // The record set is released while the company is still connected, and the company object
        // goes last.
        RS.Dispose();
        DI.Disconnect();
        Marshal.ReleaseComObject(DI);
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.SuppressFinalize(this);
    }
}
