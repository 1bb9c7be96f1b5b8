/*
 * Declares three builders, each taking an item code, card code and substitute and returning
 * QueryParamData for an insert, update or select.
 */
using Core.DB.Interfaces;
using Core.DB.Models;

namespace Module.SBO.Data.Mssql;

public interface ICatalogNumber : IScriptData {
    QueryParamData Insert(string itemCode, string cardCode, string substitute);
    QueryParamData Update(string itemCode, string cardCode, string substitute);
    QueryParamData Select(string itemCode, string cardCode, string substitute);
}
