using Module.DB.Mongo;
using Module.DB.Mongo.Models;
using MongoDB.Bson;
using Merge = Module.DB.Mongo.Helpers.BsonDocumentHelper;

namespace Enterprise.Tests;

public class MongoTests
{
    [Fact]
    public void ObjectBecomesDocumentAndComesBackAsExpando()
    {
        var document = BsonDocumentHelper.ToBsonDocument(new { Name = "pump", Qty = 3, Big = 5L, Nested = new BsonDocument("Code", "A1") });

        Assert.Equal(new BsonDocument { { "Name", "pump" }, { "Qty", 3 }, { "Big", 5L }, { "Nested", new BsonDocument("Code", "A1") } }, document);

        var back = (IDictionary<string, object?>)BsonDocumentHelper.FromBsonDocument(document);
        Assert.Equal("pump", back["Name"]);
        Assert.Equal(3, back["Qty"]);
        Assert.Equal("5", back["Big"]);
        Assert.Equal("A1", ((IDictionary<string, object?>)back["Nested"]!)["Code"]);
    }

    [Fact]
    public void MergeSkipsNullsUnlessAskedAndLeavesOriginalUntouched()
    {
        var original = new BsonDocument { { "A", 1 }, { "B", 2 } };
        var update = new BsonDocument { { "B", BsonNull.Value }, { "C", 3 } };

        Assert.Equal(new BsonDocument { { "A", 1 }, { "B", 2 }, { "C", 3 } }, Merge.Merge(original, update));
        Assert.Equal(new BsonDocument { { "A", 1 }, { "B", BsonNull.Value }, { "C", 3 } }, Merge.Merge(original, update, false));
        Assert.Equal(new BsonDocument { { "A", 1 }, { "B", 2 } }, original);
    }

    [Fact]
    public void LoginDataEscapesCredentialsInConnectionString()
    {
        Assert.Equal("mongodb://db.local:27017", new LoginData { Server = "db.local" }.GetStringConnection());
        Assert.Equal("mongodb://a%20b:p%40ss@db.local:27018",
            new LoginData { Server = "db.local", Port = 27018, Username = "a b", Password = "p@ss" }.GetStringConnection());
    }
}
