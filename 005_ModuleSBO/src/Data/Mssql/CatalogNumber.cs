using Core.DB.Interfaces;
using Core.Interfaces;
using Module.SBO.Data.Interfaces;

namespace Module.SBO.Data.Mssql;

/// <summary>
/// The recordset is captured by the primary constructor and not yet used.
/// </summary>
public class CatalogNumber(IRecordSet rs)
{
    
}
