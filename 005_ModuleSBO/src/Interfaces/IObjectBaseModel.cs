using System;

namespace Module.SBO.Interfaces;

/// <summary>
/// Essa interface é utilizada para exportar e importar os tipos de objetos SAP ao RecordSet
/// </summary>
public interface IObjectBaseModel
{
    /// <summary>
    /// Code of the SAP object the model maps to in the recordset.
    /// </summary>
    public int ObjectModel { get; }
    /// <summary>
    /// CLR type used when exporting or importing the model.
    /// </summary>
    public Type ObjectTypeModel { get; }
}
