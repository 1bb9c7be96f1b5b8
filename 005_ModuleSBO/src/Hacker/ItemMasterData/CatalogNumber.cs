using System;
using Core.DB.Interfaces;
using Core.Interfaces;
using Module.SBO.Data.Interfaces;

namespace Module.SBO.Hacker.ItemMasterData;

/// <summary>
/// Script Wrapper de IRecordset
/// </summary>
/// <param name="rs"></param>
public class CatalogNumber(IRecordSet rs)
{
    private readonly IRecordSet _rs = rs;

    public bool SetUpsert(string itemCode, string cardCode, string substitute)
    {
        // Throws when no ICatalogNumber scripts are registered for this recordset.
        var scripts = Core.DB.SqlScriptsHelper.GetScripts<ICatalogNumber>(_rs) ?? throw new ArgumentException("Invalid ICatalogNumber script data");
        IScriptData script = scripts.Select(itemCode, cardCode, substitute);

        // Inserts and returns true only when the select found no existing row.
        var notExists = !_rs.Exists(script);
        if (notExists)
            _rs.Execute(scripts.Insert(itemCode, cardCode, substitute));

        return notExists;
    }
}
