/*
 * Builds a merged copy of two BSON documents. The original is deep-cloned so neither input
 * changes, then each update field is added or overwrites the same key.
 */
using MongoDB.Bson;

namespace Module.DB.Mongo.Helpers;

public class BsonDocumentHelper
{
    public static BsonDocument Merge(BsonDocument original, BsonDocument update, bool withoutNulls = true)
    {
        var result = original.DeepClone().AsBsonDocument; // copia del original

        foreach (var element in update.Elements)
        {
            var key = element.Name;
            var value = element.Value;

            // By default, null fields in the update are skipped, so they keep the original value
            // instead of clearing it.
            if (withoutNulls && (value == null || value.IsBsonNull)) continue;

            if (!result.Contains(key))
            {
                result.Add(key, value);
            }
            else
            {
                result[key] = value;
            }
        }

        return result;
    }
}
