/*
 * Runs MsSqlClient, its LoginData and QueryFormatter against a stub TDS server that the fixture
 * starts once per test class. The client tests create tables, run parameterized statements and
 * read them back as DataTables. Paging and server errors are checked through the same client. The
 * LoginData and formatter tests need no server and only compare the strings produced.
 */
using System.Data;
using Core.DB;
using DbType = Core.DB.Enums.DbType;
using Microsoft.Data.SqlClient;
using Module.DB.SqlServer;
using Module.DB.SqlServer.Models;
using Stubs;

namespace Enterprise.Tests;

public sealed class SqlServerFixture : IDisposable
{
    public TdsServer Server { get; } = new(0);

    public SqlServerFixture() => Server.Start();

    /// <summary>
    /// Each call builds a new client aimed at the stub's port, whose tables persist for the whole
    /// class.
    /// </summary>
    public MsSqlClient Client() => new(new LoginData { Server = "localhost", Port = Server.Port, Database = "SBO", Username = "sa", Password = "pw" });

    public void Dispose() => Server.Dispose();
}

public class SqlServerTests(SqlServerFixture fixture) : IClassFixture<SqlServerFixture>
{
    /// <summary>
    /// Flattens a DataTable to row arrays so xUnit can compare it with a nested literal.
    /// </summary>
    private static object?[][] Rows(DataTable table) => table.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToArray();

    [Fact]
    public async Task ExecuteAndGetDataTableRunWithParameters()
    {
        var client = fixture.Client();

        await client.Execute("CREATE TABLE Items (Id INT, Name NVARCHAR(20))");
        // Execute returns the affected-row count and binds anonymous-object properties to @A and
        // @B, so the apostrophe in "it's" needs no escaping.
        Assert.Equal(1, await client.Execute("INSERT INTO Items (Id, Name) VALUES (@A, @B)", new { A = 1, B = "it's" }));
        Assert.Equal(2, await client.Execute("INSERT INTO Items (Id, Name) VALUES (2, 'b'), (3, NULL)"));

        var table = client.GetDataTable("SELECT Id, Name FROM Items WHERE Name = @X", new { X = "it's" });

        Assert.Equal(["Id", "Name"], table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        // The stub is expected to return the INT column as Int64 values, hence 1L.
        Assert.Equal([[1L, "it's"]], Rows(table));
    }

    [Fact]
    public async Task ScriptDataReadsAPageOrAllRows()
    {
        var client = fixture.Client();
        await client.Execute("CREATE TABLE Pages (Id INT)");
        await client.Execute("INSERT INTO Pages VALUES (1), (2), (3), (4), (5)");

        // PageIndex is zero-based: page 1 of size 2 skips two rows and returns Ids 3 and 4;
        // leaving both unset returns all five.
        var page = client.GetDataTable(new ScriptData { Script = "SELECT Id FROM Pages ORDER BY Id", PageIndex = 1, PageSize = 2 });
        var all = client.GetDataTable(new ScriptData { Script = "SELECT Id FROM Pages ORDER BY Id" });

        Assert.Equal([[3L], [4L]], Rows(page));
        Assert.Equal(5, all.Rows.Count);
    }

    [Fact]
    public void BadStatementThrowsSqlExceptionWithServerText()
    {
        var error = Assert.Throws<SqlException>(() => fixture.Client().GetDataTable("SELECT * FROM Missing"));

        // The stub server's error text reaches the caller inside the SqlException message.
        Assert.Contains("no such table: Missing", error.Message);
    }

    [Fact]
    public void LoginDataBuildsConnectionStringAndMaskedDisplay()
    {
        var integrated = new LoginData { Server = "sql", Database = "SBO", UseIntegratedSecurity = true };
        // With no port set, 1433 is used both in the connection string and in the display text.
        Assert.Equal("Server=sql,1433;Database=SBO;Integrated Security=True;TrustServerCertificate=True;", integrated.GetStringConnection());
        Assert.Equal("integrated_security@SBO.sql:1433", integrated.ToString());

        var user = new LoginData { Server = "sql", Port = 1500, Database = "SBO", Username = "sa", Password = "secret" };
        // SQL login uses other key names than the integrated form and puts the password in plain
        // text.
        Assert.Equal("Data Source=sql,1500;Initial Catalog=SBO;User ID=sa;Password=secret;Trust Server Certificate=True", user.GetStringConnection());
        // The display keeps the password's first character followed by asterisks ("secret" →
        // "s******").
        Assert.Equal("sa:s******@SBO.sql:1500", user.ToString());
    }

    [Fact]
    public void QueryFormatterPutsLiteralsForKnownNamesOnly()
    {
        var formatter = new QueryFormatter(DbType.SqlServer);
        const string query = "SELECT * FROM T WHERE A = @Name AND B = @Qty AND C = @Note AND D = @Flag AND E = @When AND F = @Other";

        var text = formatter.Format(query, new { Name = "it's", Qty = 1.5m, Note = (string?)null, Flag = true, When = new DateTime(2026, 1, 2, 3, 4, 5) });

        // Strings are quoted with doubled apostrophes, null becomes NULL, true becomes 1, DateTime
        // uses ISO form with "T", and @Other, which has no property, stays a placeholder.
        Assert.Equal("SELECT * FROM T WHERE A = 'it''s' AND B = 1.5 AND C = NULL AND D = 1 AND E = '2026-01-02T03:04:05' AND F = @Other", text);
        // With null arguments the query comes back unchanged.
        Assert.Equal(query, formatter.Format(query, null));
    }
}
