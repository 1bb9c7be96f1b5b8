/*
 * Converts plain objects to BSON and back. ToBsonDocument reads each public property by reflection
 * into a field of the same name. FromBsonDocument rebuilds the fields as an ExpandoObject, and
 * ConvertBsonValue recurses through nested documents and arrays.
 */
using MongoDB.Bson;

namespace Module.DB.Mongo;

public static class BsonDocumentHelper
{
    public static BsonDocument ToBsonDocument(object obj)
    {
        BsonDocument document = [];

        foreach (var prop in obj.GetType().GetProperties())
        {
            var value = prop.GetValue(obj);
            // A null property value becomes BsonNull here. It does not drop the field.
            document[prop.Name] = BsonValue.Create(value);
        }

        return document;
    }

    public static object FromBsonDocument(BsonDocument bsonDocument)
    {
        dynamic expando = new System.Dynamic.ExpandoObject();
        var dict = (IDictionary<string, object>)expando;

        foreach (var element in bsonDocument)
        {
            dict[element.Name] = ConvertBsonValue(element.Value);
        }

        return expando;
    }

    private static object? ConvertBsonValue(BsonValue value)
    {
        switch (value.BsonType)
        {
            case BsonType.Boolean:
                return value.AsBoolean;
            case BsonType.Int32:
                return value.AsInt32;
            case BsonType.String:
                return value.AsString;
            case BsonType.Double:
                return value.AsDouble;
            case BsonType.DateTime:
                // Dates come back as UTC DateTime values.
                return value.ToUniversalTime();
            case BsonType.Document:
                // Nested documents become nested ExpandoObjects, converted the same way as the top
                // level.
                var expando = new System.Dynamic.ExpandoObject();
                var dict = (IDictionary<string, object>)expando;
                foreach (var element in value.AsBsonDocument)
                {
                    dict[element.Name] = ConvertBsonValue(element.Value);
                }
                return expando;
            case BsonType.Array:
                // Array items are converted one by one and keep their order.
                var list = new List<object?>();
                foreach (var item in value.AsBsonArray)
                {
                    list.Add(ConvertBsonValue(item));
                }
                return list;
            default:
                // Any other BSON type, such as Int64, ObjectId or null, comes back as its ToString
                // text rather than as a typed value.
                return value.ToString();
        }
    }
}
