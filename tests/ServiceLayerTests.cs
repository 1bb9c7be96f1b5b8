/*
 * Drives UserDataFields and the Service Layer Connection against a stub HTTP server that the
 * fixture starts before the tests and disposes after them. Each Connection points at the stub's
 * port, and the server records the user fields posted to it. Add collects annotated types, and
 * Register posts them, which needs a live session.
 */
using Core.DB.Enums;
using Module.DB.SqlServer;
using Module.SBO.DataAnnotations.Schema;
using Module.SBO.DI.v10.Models;
using Module.SBO.SL.v10;
using Stubs;

namespace Enterprise.Tests;

public sealed class ServiceLayerFixture : IAsyncLifetime
{
    /// <summary>
    /// Port 0 lets the stub pick its own port; Connection reads it back from Server.Port.
    /// </summary>
    public ServiceLayerServer Server { get; } = new(0);
    public Task InitializeAsync() => Server.StartAsync();
    public Task DisposeAsync() => Server.DisposeAsync().AsTask();
}

/// <summary>
/// Only the two SboColumn properties are expected to be posted; Plain has no attribute and is left
/// out.
/// </summary>
[SboSystemTable("ENT", "OITM")]
public class ItemFields
{
    [SboColumn("Brand")] public string Brand { get; set; } = string.Empty;
    [SboColumn("Pack")] public int Pack { get; set; }
    public string Plain { get; set; } = string.Empty;
}

public class NoTable;

/// <summary>
/// Reports a HANA DbType, which Connect does not handle on this path.
/// </summary>
public class HanaRecordSet : Core.DB.RecordSet
{
    public override DbType DbType => DbType.HANA_Reserved;
}

public class ServiceLayerTests(ServiceLayerFixture fixture) : IClassFixture<ServiceLayerFixture>
{
    private Connection Connection(Core.DB.Interfaces.IRecordSet rs, string companyDb = "DEMO") =>
        new(new LoginData { Server = $"localhost:{fixture.Server.Port}", CompanyDb = companyDb, UserName = "manager", Password = "p\"w\\" }, rs);

    [Fact]
    public void RegisterPostsOneUserFieldPerColumnWithinTheSession()
    {
        var connection = Connection(new MsSqlClient(new Module.DB.SqlServer.Models.LoginData()));
        connection.Connect();
        var fields = new UserDataFields("ENT", connection);
        fields.Add<ItemFields>();

        fields.Register();

        var posted = fixture.Server.UserFields.Select(f => f.ToJsonString()).ToArray();
        // Names are upper-cased without a prefix, Description keeps the given name, string maps to
        // db_Alpha and int to db_Numeric.
        Assert.Equal([
            """{"TableName":"OITM","Name":"BRAND","Description":"Brand","Type":"db_Alpha"}""",
            """{"TableName":"OITM","Name":"PACK","Description":"Pack","Type":"db_Numeric"}"""], posted);

        connection.Disconnect();
        // After Disconnect the session is gone, and Register fails on the HTTP call.
        Assert.Throws<HttpRequestException>(fields.Register);
    }

    [Fact]
    public void AddRefusesTypesWithoutSystemTableAndRepeats()
    {
        // The connection is never opened, so Add works without a session.
        var fields = new UserDataFields("ENT", Connection(new HanaRecordSet()));

        Assert.Throws<NotSupportedException>(fields.Add<NoTable>);
        fields.Add<ItemFields>();
        Assert.Throws<ArgumentException>(fields.Add<ItemFields>);
    }

    [Fact]
    public void RefusedLoginFailsConnect()
    {
        var connection = Connection(new HanaRecordSet(), companyDb: "");

        // An empty company DB makes the stub refuse the login, and that error comes before the
        // HANA check that the last test hits, leaving SL null.
        Assert.Throws<HttpRequestException>(connection.Connect);
        Assert.Null(connection.SL);
    }

    [Fact]
    public void ConnectOnHanaRecordSetIsNotImplemented()
    {
        Assert.Throws<NotImplementedException>(Connection(new HanaRecordSet()).Connect);
    }
}
