/*
 * Contract for building catalog-number scripts: each method takes item code, card code and
 * substitute values and returns a script-data object ready to run.
 */
using Core.Interfaces;

namespace Module.SBO.Data.Interfaces;

public interface ICatalogNumber : IScriptData
{
    IScriptData Insert(string itemCode, string cardCode, string substitute);
    IScriptData Update(string itemCode, string cardCode, string from, string to);
    IScriptData Select(string itemCode, string cardCode, string substitute);
}
