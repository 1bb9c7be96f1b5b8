using System;

namespace Module.SBO.ObjectModels;

/// <summary>
/// Essa interface é utilizada para exportar e importar os tipos de objetos SAP Documentos de Referência
/// </summary>
public interface IDocumentReferenced
{
    /// <summary>
    /// Type, entry and line together identify the SAP record this reference belongs to.
    /// </summary>
    int ObjectType { get; }
    int DocEntry { get; }
    int LineNum { get; }
    string ExtDocNumber { get; }
    DateTime DateRemark { get; }
    /// <summary>
    /// Remarks carries the encoded text that ExtDocumentReferenced.Load reads back.
    /// </summary>
    string Remarks { get; }
}
