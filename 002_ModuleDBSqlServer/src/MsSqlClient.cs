/*
 * Runs SQL Server queries for the RecordSet base. Each call formats the query and its parameters
 * through QueryFormatter, records it as the last query, opens the shared connection, runs it, and
 * closes the connection again in finally. Paged reads wrap the formatted query with OFFSET/FETCH
 * clauses.
 */
namespace Module.DB.SqlServer;

using Microsoft.Data.SqlClient;
using System.Data;
using Core.DB;
using Core.DB.Interfaces;
using Core.Interfaces;
using Core.DB.Enums;

public class MsSqlClient : RecordSet
{
    public readonly Core.DB.Enums.DbType DbaseType = Core.DB.Enums.DbType.SqlServer;

    private readonly SqlConnection _conn;
    public override Core.DB.Enums.DbType DbType => Core.DB.Enums.DbType.SqlServer;

    
    public MsSqlClient(SqlConnection conn) => _conn = conn;
    public MsSqlClient(ILoginData login)
    {
        _conn = new SqlConnection(login.GetStringConnection());
    }
    

    /// <summary>
    /// The script is stored in _lastQuery before formatting, so it is still kept if execution later
    /// fails. The method returns the formatted SQL text.
    /// </summary>
    private string FixQuery(string query, object? parameters = null)
    {
        var scriptData = new ScriptData
        {
            Script = query,
            Parameters = parameters,
            ScriptFlags = Core.Enums.GatewayFlags.Parameters
        };
        _lastQuery = scriptData;

        var formatter = new QueryFormatter(Core.DB.Enums.DbType.SqlServer);

        return formatter.Format(query, parameters);
    }

    public override DataTable GetDataTable(string query, object? parameters = null)
    {
        query = FixQuery(query, parameters);
        try
        {
            DataTable dt = new();
            // The single connection is opened per call and closed in finally, so calls on one
            // instance must not overlap.
            _conn.Open();
            using SqlDataAdapter da = new(query, _conn);
            da.Fill(dt);
            return dt;
        }
        finally
        {
            _conn.Close();
        }
    }

    public override async Task<int> Execute(string query, object? parameters = null)
    {
        query = FixQuery(query, parameters);
        try
        {
            await using var command = new SqlCommand(query, _conn);
            await _conn.OpenAsync();
            var affectedRows = await command.ExecuteNonQueryAsync();
            return affectedRows;
        }
        finally
        {
            await _conn.CloseAsync();
        }
    }

    public override DataTable GetDataTable(IScriptData scriptParam)
    {
        if (scriptParam.PageSize <= 0)
            return GetDataTable(scriptParam.Script, scriptParam.Parameters);

        var qry = FixQuery(scriptParam.Script, scriptParam.Parameters);
        // PageIndex is zero-based: index 2 with size 50 skips 100 rows and returns rows 101–150.
        // The formatted query must end in ORDER BY, which OFFSET/FETCH requires.
        var query = $@"DECLARE @PageNumber INT = {scriptParam.PageIndex};
DECLARE @RowsPerPage INT = {scriptParam.PageSize};

{qry}

OFFSET (@PageNumber) * @RowsPerPage ROWS
FETCH NEXT @RowsPerPage ROWS ONLY;";
        try
        {
            DataTable dt = new();
            _conn.Open();
            using var da = new SqlDataAdapter(query, _conn);
            da.Fill(dt);
            return dt;
        }
        finally
        {
            _conn.Close();
        }
    }
}
