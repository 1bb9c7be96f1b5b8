namespace Core.DB.Interfaces;

/// <summary>
/// A document kept in a document database.
/// </summary>
public interface IBson
{
    /// <summary>
    /// Unique id of the document.
    /// </summary>
    string Id { get; set; }

    /// <summary>
    /// Id of the instance that owns the document.
    /// </summary>
    string Lid { get; }

    /// <summary>
    /// When the document was created.
    /// </summary>
    DateTimeOffset Created { get; }

    /// <summary>
    /// When the document was last updated, if ever.
    /// </summary>
    DateTimeOffset? Updated { get; set; }

    /// <summary>
    /// Version of the document's shape.
    /// </summary>
    Version Version { get; }
}
