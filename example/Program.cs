// One short run of each part against the stand-in servers that example/run.sh starts; it prints what came back.
using System.Data;
using Core.DB.Models;
using Core.Enums;
using Module.DB.SqlServer;
using Module.Integration;
using Module.Integration.Models;
using Module.Notify;
using Module.SBO.DataAnnotations.Schema;
using Module.SBO.DI.v10.Helpers;
using Module.SBO.Hacker.ItemMasterData;
using Module.SBO.ObjectModels;
using Module.SBO.SL.v10;
using MongoDB.Driver;
using Newtonsoft.Json;
using SAPbobsCOM;
using SboLogin = Module.SBO.DI.v10.Models.LoginData;

// Reads a port number from the environment; an unset variable throws with its name, and a
// non-numeric value makes int.Parse throw.
static int Port(string name) => int.Parse(Environment.GetEnvironmentVariable(name) ?? throw new InvalidOperationException($"{name} is not set"));

// Prints a header of column names joined by " | ", then one indented line per row with its values
// in column order.
static void Print(string title, DataTable table)
{
    Console.WriteLine($"{title}: {string.Join(" | ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName))}");
    foreach (DataRow row in table.Rows)
        Console.WriteLine($"  {string.Join(" | ", row.ItemArray)}");
}

// Integration: queue a query request, answer it as the answering side would, read the table.
var mongo = new MongoClient(new Module.DB.Mongo.Models.LoginData { Server = "localhost", Port = Port("MONGO_PORT") }.GetStringConnection());
var queries = new QueryService("example", mongo);
// Only Script is set: Gid keeps the new Guid string that ScriptParamData starts with, and Result
// stays null.
var gid = await queries.Request(new ScriptParamData { Script = "SELECT ItemCode, OnHand FROM OITM" });
// The answer table stands in for the answering side's result: two rows, A1 with 12 and B2 with 7,
// with OnHand typed as int.
var answer = new DataTable();
answer.Columns.Add("ItemCode");
answer.Columns.Add("OnHand", typeof(int));
answer.Rows.Add("A1", 12);
answer.Rows.Add("B2", 7);
// Finds the stored request by the gid that Request returned and sets its Script.Result to the
// table as Newtonsoft.Json writes it, which is the form ScriptParamData.GetResult reads.
await mongo.GetDatabase("integration").GetCollection<QueryRequest>("QueryRequest").UpdateOneAsync(
    r => r.Script.Gid == gid, Builders<QueryRequest>.Update.Set(r => r.Script.Result, JsonConvert.SerializeObject(answer)));
// waiting is false, but the answer is already stored at this point, so an answered table comes
// back rather than null.
Print($"query request {gid}", await queries.GetDataTable(gid, false));

// SQL Server: create a table, upsert a catalog number and read it with a parameter.
var sql = new MsSqlClient(new Module.DB.SqlServer.Models.LoginData { Server = "localhost", Port = Port("SQL_PORT"), Database = "SBODEMO", Username = "sa", Password = "example" });
await sql.Execute("CREATE TABLE OSCN (ItemCode NVARCHAR(50), CardCode NVARCHAR(15), Substitute NVARCHAR(20))");
// Both calls pass the same three values, so the second call meets the row the first stored; the
// two results are printed side by side.
Console.WriteLine($"catalog number inserted: {new CatalogNumber(sql).SetUpsert("A1", "C1", "X-1")}, again: {new CatalogNumber(sql).SetUpsert("A1", "C1", "X-1")}");
// The anonymous object's ItemCode property is what @ItemCode in the text names.
Print("OSCN", sql.GetDataTable("SELECT ItemCode, CardCode, Substitute FROM OSCN WHERE ItemCode = @ItemCode", new { ItemCode = "A1" }));

// Notification server.
var notify = new NotifyInstance("example", $"http://127.0.0.1:{Port("NOTIFY_PORT")}", 1) { DefaultTags = ["erp"] };
// Priority.High is sent as 4, the number the Priority enum gives it.
Console.WriteLine($"notification: {await notify.Message(5, "Catalog", Priority.High, ["catalog"], "Substitute {0} stored for {1}", "X-1", "A1")}");

// DI API stand-in: connect and send an alert with an attached file.
var di = new Module.SBO.DI.v10.Connection(new SboLogin { CompanyDb = "SBODEMO", UserName = "manager", Password = "example" }, sql);
var file = Path.Combine(Path.GetTempPath(), "example-report.txt");
File.WriteAllText(file, "stock report");
// SboAlert takes the company by ref, which needs a variable, so the DI property is first copied
// into a local.
var company = di.DI;
var code = AlertHelper.SboAlert(ref company, new SboAlert
{
    Subject = "Low stock", Text = "Two items are low", Priority = 2, RecipientUserCode = ["manager", "buyer"],
    Columns = [new SboAlertColumn { ColumnName = "Item", Link = true, Lines = [
        new SboAlertLine { Value = "A1", Object = "4", ObjectKey = "A1" }, new SboAlertLine { Value = "B2", Object = "4", ObjectKey = "B2" }] }]
}, file);
var message = ((CompanyClass)company).SentMessages.Single();
var attachment = ((CompanyClass)company).Attachments.Single();
var column = message.MessageDataColumns.Item(0);
// These collections expose Count and Item but no enumerator, so index ranges walk the recipients
// and the column's lines.
Console.WriteLine($"alert {code}: {message.Subject} ({message.Priority}) to "
    + string.Join(", ", Enumerable.Range(0, message.RecipientCollection.Count).Select(i => message.RecipientCollection.Item(i).UserCode))
    + $"; column {column.ColumnName}: {string.Join(", ", Enumerable.Range(0, column.MessageDataLines.Count).Select(i => column.MessageDataLines.Item(i).Value))}"
    + $"; attachment {message.Attachment}: {attachment.Lines.SourcePath}/{attachment.Lines.FileName}.{attachment.Lines.FileExtension}");
di.Disconnect();

// Service Layer stand-in: connect, register a model's user fields and disconnect.
var sl = new Connection(new SboLogin { Server = $"localhost:{Port("SL_PORT")}", CompanyDb = "SBODEMO", UserName = "manager", Password = "example" }, sql);
sl.Connect();
var fields = new UserDataFields("EX", sl);
fields.Add<ItemExtension>();
fields.Register();
Console.WriteLine($"user fields: {await sl.SL.GetStringAsync("UserFieldsMD")}");
sl.Disconnect();

/// <summary>
/// The prefix EX is the same one UserDataFields is created with below.
/// </summary>
[SboSystemTable("EX", "OITM")]
internal class ItemExtension
{
    [SboColumn("Brand")] public string Brand { get; set; } = string.Empty;
    [SboColumn("Pack")] public int Pack { get; set; }
}
