// Stand-in for a MongoDB server: the wire protocol on loopback, documents kept in memory. It answers the
// handshake (OP_QUERY and OP_MSG), insert, find (equality on dotted fields and $ne), update with $set, and
// the commands the driver sends around them.
using System.Net.Sockets;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;

namespace Stubs;

public sealed class MongoServer(int port) : TcpStub(port)
{
    private const int OpReply = 1, OpQuery = 2004, OpMsg = 2013;
    private readonly Dictionary<string, List<BsonDocument>> _collections = [];
    private int _requests;

    protected override async Task ServeAsync(NetworkStream stream)
    {
        var header = new byte[16];
        while (true)
        {
            await stream.ReadExactlyAsync(header);
            var body = new byte[BitConverter.ToInt32(header, 0) - 16];
            await stream.ReadExactlyAsync(body);
            var query = BitConverter.ToInt32(header, 12) == OpQuery;
            var (flags, command) = query ? (0, ReadQuery(body)) : ReadMsg(body);
            var reply = Run(command).ToBson();
            if ((flags & 2) != 0) // moreToCome: the client waits for no answer
                continue;
            var answer = query
                ? Frame(OpReply, header, [.. new byte[4], .. BitConverter.GetBytes(0L), .. new byte[4], .. BitConverter.GetBytes(1), .. reply])
                : Frame(OpMsg, header, [.. new byte[4], 0, .. reply]);
            await stream.WriteAsync(answer);
        }
    }

    /// <summary>
    /// OP_QUERY: flags, full collection name, skip, limit, then the command document.
    /// </summary>
    private static BsonDocument ReadQuery(byte[] body) =>
        BsonSerializer.Deserialize<BsonDocument>(body.AsSpan(Array.IndexOf(body, (byte)0, 4) + 9).ToArray());

    /// <summary>
    /// OP_MSG: flags, then sections; a document sequence (kind 1) joins the body as an array under its name.
    /// </summary>
    private static (int, BsonDocument) ReadMsg(byte[] body)
    {
        var flags = BitConverter.ToInt32(body, 0);
        var end = body.Length - ((flags & 1) != 0 ? 4 : 0);
        var command = new BsonDocument();
        for (var at = 4; at < end;)
        {
            var kind = body[at++];
            var size = BitConverter.ToInt32(body, at);
            if (kind == 0)
                command.Merge(Document(body, at), true);
            else
            {
                var nameEnd = Array.IndexOf(body, (byte)0, at + 4);
                var documents = new BsonArray();
                for (var doc = nameEnd + 1; doc < at + size; doc += BitConverter.ToInt32(body, doc))
                    documents.Add(Document(body, doc));
                command[System.Text.Encoding.UTF8.GetString(body, at + 4, nameEnd - at - 4)] = documents;
            }
            at += size;
        }
        return (flags, command);
    }

    private static BsonDocument Document(byte[] body, int at) =>
        BsonSerializer.Deserialize<BsonDocument>(body.AsSpan(at, BitConverter.ToInt32(body, at)).ToArray());

    private byte[] Frame(int opCode, byte[] request, byte[] body) =>
        [.. BitConverter.GetBytes(body.Length + 16), .. BitConverter.GetBytes(Interlocked.Increment(ref _requests)),
         .. request.AsSpan(4, 4), .. BitConverter.GetBytes(opCode), .. body];

    private BsonDocument Run(BsonDocument command)
    {
        var name = command.GetElement(0).Name;
        try
        {
            lock (_collections)
                return name.ToLowerInvariant() switch
                {
                    "hello" or "ismaster" => new BsonDocument
                    {
                        { "helloOk", true }, { "isWritablePrimary", true }, { "ismaster", true }, { "maxBsonObjectSize", 16 * 1024 * 1024 },
                        { "maxMessageSizeBytes", 48000000 }, { "maxWriteBatchSize", 100000 }, { "localTime", DateTime.UtcNow },
                        { "minWireVersion", 0 }, { "maxWireVersion", 21 }, { "readOnly", false }, { "ok", 1.0 }
                    },
                    "insert" => Insert(Collection(command), command["documents"].AsBsonArray),
                    "find" => Find(command, Collection(command)),
                    "update" => Update(Collection(command), command["updates"].AsBsonArray),
                    "ping" or "endsessions" or "killcursors" => new BsonDocument("ok", 1.0),
                    _ => Error(59, $"no such command: '{name}'")
                };
        }
        catch (NotSupportedException e)
        {
            return Error(2, e.Message);
        }
    }

    private static BsonDocument Error(int code, string message) => new() { { "ok", 0.0 }, { "errmsg", message }, { "code", code } };

    private List<BsonDocument> Collection(BsonDocument command)
    {
        var name = $"{command["$db"]}.{command[0]}";
        if (!_collections.TryGetValue(name, out var documents))
            _collections[name] = documents = [];
        return documents;
    }

    private static BsonDocument Insert(List<BsonDocument> collection, BsonArray documents)
    {
        // No _id is added to a document sent without one, and duplicate ids are stored twice;
        // MongoDB adds an _id and rejects a duplicate.
        collection.AddRange(documents.Select(d => d.AsBsonDocument));
        return new BsonDocument { { "n", documents.Count }, { "ok", 1.0 } };
    }

    private static BsonDocument Find(BsonDocument command, List<BsonDocument> collection)
    {
        // Sort, skip and projection in the command are ignored here, while MongoDB applies them.
        var filter = command.GetValue("filter", new BsonDocument()).AsBsonDocument;
        var limit = Math.Abs(command.GetValue("limit", 0).ToInt32());
        var found = collection.Where(d => Matches(d, filter)).Take(limit == 0 ? int.MaxValue : limit);
        // Every match comes back in the first batch with cursor id 0, so no getMore follows;
        // MongoDB batches large results behind an open cursor.
        return new BsonDocument
        {
            { "cursor", new BsonDocument { { "firstBatch", new BsonArray(found) }, { "id", 0L }, { "ns", $"{command["$db"]}.{command[0]}" } } },
            { "ok", 1.0 }
        };
    }

    private static BsonDocument Update(List<BsonDocument> collection, BsonArray updates)
    {
        int matched = 0;
        foreach (var update in updates.Select(u => u.AsBsonDocument))
        {
            var found = collection.Where(d => Matches(d, update["q"].AsBsonDocument)).ToList();
            // An upsert flag is ignored, so nothing is inserted when no document matches, unlike
            // MongoDB.
            if (!update.GetValue("multi", false).ToBoolean())
                found = found.Take(1).ToList();
            foreach (var operation in update["u"].AsBsonDocument)
            {
                if (operation.Name != "$set")
                    throw new NotSupportedException($"update operator {operation.Name} is not supported");
                foreach (var document in found)
                    foreach (var field in operation.Value.AsBsonDocument)
                        Set(document, field.Name, field.Value);
            }
            matched += found.Count;
        }
        // nModified repeats the match count even when $set wrote equal values; MongoDB counts only
        // the documents it actually changed.
        return new BsonDocument { { "n", matched }, { "nModified", matched }, { "ok", 1.0 } };
    }

    /// <summary>
    /// Every filter field must match: equal values (a missing field equals null), or {$ne: value}.
    /// </summary>
    private static bool Matches(BsonDocument document, BsonDocument filter) => filter.All(condition =>
    {
        var value = Get(document, condition.Name);
        // Of the query operators only $ne is handled; others such as $gt or $in, which MongoDB
        // supports, end in error code 2 here.
        if (condition.Value is BsonDocument { ElementCount: 1 } operation && operation.GetElement(0).Name.StartsWith('$'))
            return operation.GetElement(0).Name == "$ne"
                ? !value.Equals(operation[0])
                : throw new NotSupportedException($"query operator {operation.GetElement(0).Name} is not supported");
        return value.Equals(condition.Value);
    });

    private static BsonValue Get(BsonDocument document, string path)
    {
        BsonValue value = document;
        foreach (var part in path.Split('.'))
            value = value is BsonDocument inner && inner.TryGetValue(part, out var next) ? next : BsonNull.Value;
        return value;
    }

    private static void Set(BsonDocument document, string path, BsonValue value)
    {
        var parts = path.Split('.');
        foreach (var part in parts[..^1])
        {
            if (!document.TryGetValue(part, out var next) || next is not BsonDocument)
                document[part] = next = new BsonDocument();
            document = next.AsBsonDocument;
        }
        document[parts[^1]] = value;
    }
}
