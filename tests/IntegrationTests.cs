using System.Data;
using Core.DB.Interfaces;
using Core.DB.Models;
using Module.DB.Mongo.Models;
using Module.Integration;
using Module.Integration.Models;
using MongoDB.Bson;
using MongoDB.Driver;
using Newtonsoft.Json;
using Stubs;

namespace Enterprise.Tests;

public sealed class MongoFixture : IDisposable
{
    public MongoServer Server { get; } = new(0);

    public MongoClient Client { get; }

    public MongoFixture()
    {
        Server.Start();
        Client = new MongoClient(new LoginData { Server = "localhost", Port = Server.Port }.GetStringConnection());
    }

    public void Dispose()
    {
        Client.Dispose();
        Server.Dispose();
    }
}

public class IntegrationTests(MongoFixture fixture) : IClassFixture<MongoFixture>
{
    private IMongoCollection<QueryRequest> Requests => fixture.Client.GetDatabase("integration").GetCollection<QueryRequest>("QueryRequest");

    /// <summary>
    /// What the answering side does: sets the request's result to the table as Newtonsoft.Json writes it.
    /// </summary>
    private Task Answer(string gid, DataTable table) => Requests.UpdateOneAsync(
        Builders<QueryRequest>.Filter.Eq(r => r.Script.Gid, gid), Builders<QueryRequest>.Update.Set(r => r.Script.Result, JsonConvert.SerializeObject(table)));

    private static DataTable Table()
    {
        var table = new DataTable();
        table.Columns.Add("ItemCode");
        table.Columns.Add("Qty", typeof(int));
        table.Rows.Add("A1", 3);
        table.Rows.Add("B2", 5);
        return table;
    }

    [Fact]
    public async Task RequestStoresOneDocumentAndReturnsGid()
    {
        var script = new ScriptParamData { Script = "SELECT * FROM OITM" };

        var gid = await new QueryService("lid-request", fixture.Client).Request(script);

        var stored = await fixture.Client.GetDatabase("integration").GetCollection<BsonDocument>("QueryRequest")
            .Find(new BsonDocument("Lid", "lid-request")).ToListAsync();
        var document = Assert.Single(stored);
        Assert.Equal(script.Gid, gid);
        Assert.Equal(BsonType.ObjectId, document["_id"].BsonType);
        Assert.Equal(("1.0.0.0", gid, "SELECT * FROM OITM", BsonNull.Value),
            (document["Version"].AsString, document["Script"]["Gid"].AsString, document["Script"]["Script"].AsString, document["Script"]["Result"]));
        Assert.True(document.Contains("Created"));
    }

    [Fact]
    public async Task GetDataTableIsNullUntilAnsweredThenReturnsTheTable()
    {
        var service = new QueryService("lid-answer", fixture.Client);
        var gid = await service.Request(new ScriptParamData { Script = "SELECT ItemCode, Qty FROM OITM" });

        Assert.Null(await service.GetDataTable(gid, false));
        await Answer(gid, Table());
        var table = await service.GetDataTable(gid, false);

        Assert.Equal(["ItemCode", "Qty"], table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal([["A1", 3L], ["B2", 5L]], table.Rows.Cast<DataRow>().Select(r => r.ItemArray));
        Assert.Null(await new QueryService("lid-other", fixture.Client).GetDataTable(gid, false));
    }

    [Fact]
    public async Task WaitingReturnsWhenTheAnswerArrives()
    {
        var service = new QueryService("lid-wait", fixture.Client);
        var gid = await service.Request(new ScriptParamData { Script = "SELECT 1" });

        var waiting = service.GetDataTable(gid, true);
        await Task.Delay(500);
        Assert.False(waiting.IsCompleted);
        await Answer(gid, Table());

        Assert.Equal(2, (await waiting.WaitAsync(TimeSpan.FromSeconds(30))).Rows.Count);
    }

    private sealed class OtherScript : IScriptParamData
    {
        public string Gid => "other";
        public string Script => "SELECT 1";
    }

    [Fact]
    public async Task RequestRefusesScriptThatIsNotScriptParamData()
    {
        await Assert.ThrowsAsync<InvalidCastException>(() => new QueryService("lid-cast", fixture.Client).Request(new OtherScript()));
    }
}
