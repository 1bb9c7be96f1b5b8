/*
 * Abstract base for stored records. Each new instance gets a fresh ObjectId string as Id, which is
 * saved as a BSON ObjectId, and a creation time set from the local clock.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Module.DB.Mongo;

public abstract class Bson : Core.DB.Interfaces.IBson
{
    /// <inheritdoc />
    [BsonId, BsonRepresentation(BsonType.ObjectId)]
    public virtual string Id { get; set; } = ObjectId.GenerateNewId().ToString();

    /// <inheritdoc />
    public required string Lid { get; init; } = null!;

    /// <inheritdoc />
    public DateTimeOffset Created { get; init; } = DateTimeOffset.Now;

    /// <inheritdoc />
    public DateTimeOffset? Updated { get; set; }

    /// <inheritdoc />
    public virtual Version Version { get; init; } = new(1, 0, 0, 0);
}
