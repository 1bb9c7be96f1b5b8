/*
 * Builds parameterized SQL Server scripts that insert, update and select rows of the OSCN table.
 * Each method returns a new CatalogNumber that holds the same record set, its SQL text in Script
 * and an anonymous object in Parameters. The property names of that object match the @
 * placeholders, and the instance the method is called on is left unchanged.
 */
using Core.DB.Interfaces;
using Core.Enums;
using Core.Interfaces;
using Module.SBO.Data.Interfaces;

namespace Module.SBO.Data.Mssql;

/// <summary>
/// SQL Server scripts on the business partner catalog numbers (OSCN); each one is a script set of its own,
/// for the same record set.
/// </summary>
public class CatalogNumber(IRecordSet rs) : ICatalogNumber
{
    public bool Persist { get; set; }
    public string Gid { get; set; } = null!;
    /// <summary>
    /// Instances built by the methods below keep this default flag, because they set only Script
    /// and Parameters.
    /// </summary>
    public GatewayFlags ScriptFlags { get; set; } = GatewayFlags.Parameters;
    public string Script { get; set; } = null!;
    public object? Parameters { get; set; }
    public int PageIndex { get; set; }
    public int PageSize { get; set; }

    public IScriptData Insert(string itemCode, string cardCode, string substitute) => new CatalogNumber(rs)
    {
        Script = "INSERT INTO OSCN (ItemCode, CardCode, Substitute) VALUES (@ItemCode, @CardCode, @Substitute)",
        Parameters = new { ItemCode = itemCode, CardCode = cardCode, Substitute = substitute }
    };

    /// <summary>
    /// Only rows whose current Substitute equals from are rewritten to to; if no row matches, the
    /// statement affects nothing.
    /// </summary>
    public IScriptData Update(string itemCode, string cardCode, string from, string to) => new CatalogNumber(rs)
    {
        Script = "UPDATE OSCN SET Substitute = @To WHERE ItemCode = @ItemCode AND CardCode = @CardCode AND Substitute = @From",
        Parameters = new { ItemCode = itemCode, CardCode = cardCode, From = from, To = to }
    };

    /// <summary>
    /// Matches on all three columns, so a returned row means that exact item, partner and
    /// substitute triple is already stored.
    /// </summary>
    public IScriptData Select(string itemCode, string cardCode, string substitute) => new CatalogNumber(rs)
    {
        Script = "SELECT ItemCode, CardCode, Substitute FROM OSCN WHERE ItemCode = @ItemCode AND CardCode = @CardCode AND Substitute = @Substitute",
        Parameters = new { ItemCode = itemCode, CardCode = cardCode, Substitute = substitute }
    };
}
