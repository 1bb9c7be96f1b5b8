/*
 * Connection contracts: the base exposes an IRecordSet plus Connect and Disconnect, and each
 * derived interface adds SAP Business One UI API, DI API company or HttpClient handles.
 */
using System.Net.Http;
using Core.DB.Interfaces;

namespace Module.SBO.Interfaces;

public interface IConnection
{
    IRecordSet RS { get; }
    void Disconnect();
    void Connect();
}

public interface IUiConnection : IConnection
{
    SAPbouiCOM.IApplication UI { get; }
    SAPbobsCOM.ICompany DI { get; }
}

public interface IDiConnection : IConnection
{
    SAPbobsCOM.ICompany DI { get; }
    
}

public interface ISlConnection : IConnection
{
    HttpClient SL { get; }
}
