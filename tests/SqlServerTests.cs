using Core.DB;
using Core.DB.Enums;
using Module.DB.SqlServer.Models;

namespace Enterprise.Tests;

public class SqlServerTests
{
    [Fact]
    public void LoginDataBuildsConnectionStringAndMaskedDisplay()
    {
        var integrated = new LoginData { Server = "sql", Database = "SBO", UseIntegratedSecurity = true };
        Assert.Equal("Server=sql,1433;Database=SBO;Integrated Security=True;TrustServerCertificate=True;", integrated.GetStringConnection());
        Assert.Equal("integrated_security@SBO.sql:1433", integrated.ToString());

        var user = new LoginData { Server = "sql", Port = 1500, Database = "SBO", Username = "sa", Password = "secret" };
        Assert.Equal("Server=sql,1500;Database=SBO;User Id=sa;Password=secret;TrustServerCertificate=True", user.GetStringConnection());
        Assert.Equal("sa:s******@SBO.sql:1500", user.ToString());
    }

    [Fact]
    public void QueryFormatterPutsLiteralsForKnownNamesOnly()
    {
        var formatter = new QueryFormatter(DbType.SqlServer);
        const string query = "SELECT * FROM T WHERE A = @Name AND B = @Qty AND C = @Note AND D = @Flag AND E = @When AND F = @Other";

        var text = formatter.Format(query, new { Name = "it's", Qty = 1.5m, Note = (string?)null, Flag = true, When = new DateTime(2026, 1, 2, 3, 4, 5) });

        Assert.Equal("SELECT * FROM T WHERE A = 'it''s' AND B = 1.5 AND C = NULL AND D = 1 AND E = '2026-01-02T03:04:05' AND F = @Other", text);
        Assert.Equal(query, formatter.Format(query, null));
    }
}
