// Stand-in for SQL Server: TDS 7.4 on loopback, each SQL batch run by SQLite in memory. The connection is
// encrypted as the client asks by default: the TLS handshake rides in PRELOGIN packets, with the self-made
// localhost certificate. Two T-SQL forms get a rewrite for SQLite (DECLARE @v INT = n; and
// OFFSET … ROWS FETCH NEXT … ROWS ONLY); result sets, affected-row counts and errors go back to the client.
using System.Buffers.Binary;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Stubs;

public sealed class TdsServer(int port) : TcpStub(port)
{
    private const byte Batch = 0x01, Reply = 0x04, Login = 0x10, Prelogin = 0x12;
    private const int PacketSize = 4096;
    private static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    private readonly SqliteConnection _database = new("Data Source=:memory:");
    private readonly X509Certificate2 _certificate = Localhost.Certificate();

    public override void Start()
    {
        _database.Open();
        base.Start();
    }

    public override void Dispose()
    {
        base.Dispose();
        _database.Dispose();
    }

    protected override async Task ServeAsync(NetworkStream network)
    {
        var (_, prelogin) = await ReadMessageAsync(network);
        await WriteMessageAsync(network, PreloginReply(prelogin));

        var wrapper = new PreloginStream(network);
        await using var tls = new SslStream(wrapper);
        await tls.AuthenticateAsServerAsync(new SslServerAuthenticationOptions
        {
            ServerCertificate = _certificate, EnabledSslProtocols = SslProtocols.Tls12
        });
        wrapper.Wrapping = false;

        while (true)
        {
            var (type, message) = await ReadMessageAsync(tls);
            await WriteMessageAsync(tls, type switch
            {
                Login => LoginReply(message),
                Batch => Run(Encoding.Unicode.GetString(message, BitConverter.ToInt32(message), message.Length - BitConverter.ToInt32(message))),
                _ => Failure($"message type {type} is not supported")
            });
        }
    }

    private static async Task<(byte, byte[])> ReadPacketAsync(Stream stream)
    {
        var header = new byte[8];
        await stream.ReadExactlyAsync(header);
        var payload = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
        await stream.ReadExactlyAsync(payload);
        return ((byte)(header[0] | (header[1] & 1) << 7), payload);
    }

    /// <summary>
    /// Reads packets up to the end of message; the type comes back without the end flag.
    /// </summary>
    private static async Task<(byte, byte[])> ReadMessageAsync(Stream stream)
    {
        var message = new List<byte>();
        while (true)
        {
            var (type, payload) = await ReadPacketAsync(stream);
            message.AddRange(payload);
            if ((type & 0x80) != 0)
                return ((byte)(type & 0x7F), message.ToArray());
        }
    }

    private static async Task WriteMessageAsync(Stream stream, byte[] message, byte type = Reply)
    {
        var id = 1;
        for (var at = 0; at == 0 || at < message.Length; at += PacketSize - 8)
        {
            var length = Math.Min(PacketSize - 8, message.Length - at);
            var header = new byte[8];
            header[0] = type;
            header[1] = (byte)(at + length == message.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(header.AsSpan(2), (ushort)(length + 8));
            header[6] = (byte)id++;
            await stream.WriteAsync(header);
            await stream.WriteAsync(message.AsMemory(at, length));
        }
        await stream.FlushAsync();
    }

    /// <summary>
    /// Version, encryption (on, or required when the client offered it off), no instance, no thread id, no MARS.
    /// </summary>
    private static byte[] PreloginReply(byte[] request)
    {
        var clientEncryption = (byte)0;
        for (var at = 0; request[at] != 0xFF; at += 5)
            if (request[at] == 1)
                clientEncryption = request[BinaryPrimitives.ReadUInt16BigEndian(request.AsSpan(at + 1))];
        byte[][] options = [[16, 0, 0, 0, 0, 0], [(byte)(clientEncryption == 0 ? 3 : 1)], [0], [], [0]];
        var reply = new List<byte>();
        var data = new List<byte>();
        for (byte token = 0; token < options.Length; token++)
        {
            var offset = options.Length * 5 + 1 + data.Count;
            reply.AddRange([token, (byte)(offset >> 8), (byte)offset, 0, (byte)options[token].Length]);
            data.AddRange(options[token]);
        }
        return [.. reply, 0xFF, .. data];
    }

    /// <summary>
    /// LOGINACK for TDS 7.4, then the database, packet size and collation, then DONE.
    /// </summary>
    private static byte[] LoginReply(byte[] login)
    {
        var database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);
        var tokens = new Tokens();
        tokens.WithLength(0xAD, t => t.Byte(1).Bytes([0x74, 0, 0, 4]).Text("SQLite").Bytes([16, 0, 0, 0]));
        tokens.WithLength(0xE3, t => t.Byte(1).Text(database.Length > 0 ? database : "master").Text(""));
        tokens.WithLength(0xE3, t => t.Byte(4).Text(PacketSize.ToString()).Text(PacketSize.ToString()));
        tokens.WithLength(0xE3, t => t.Byte(7).Byte(5).Bytes(Collation).Byte(0));
        return tokens.Done(0, 0).ToArray();
    }

    private static byte[] Failure(string message)
    {
        var tokens = new Tokens();
        tokens.WithLength(0xAA, t => t.Int(50000).Byte(1).Byte(16).LongText(message).Text("stub").Text("").Int(1));
        return tokens.Done(0x02, 0).ToArray();
    }

    /// <summary>
    /// Runs the batch on SQLite: each result set, with its own DONE, then a DONE with the affected rows.
    /// </summary>
    private byte[] Run(string sql)
    {
        var tokens = new Tokens();
        try
        {
            lock (_database)
            {
                using var command = _database.CreateCommand();
                command.CommandText = Rewrite(sql, command.Parameters);
                using var reader = command.ExecuteReader();
                do
                {
                    if (reader.FieldCount > 0)
                        WriteResult(tokens, reader);
                } while (reader.NextResult());
                return tokens.Done(reader.RecordsAffected >= 0 ? 0x10 : 0, reader.RecordsAffected).ToArray();
            }
        }
        catch (SqliteException e)
        {
            return [.. tokens.ToArray(), .. Failure(e.Message)];
        }
    }

    /// <summary>
    /// DECLARE @v INT = n; becomes the parameter @v, and OFFSET x ROWS FETCH NEXT y ROWS ONLY becomes LIMIT y OFFSET x.
    /// </summary>
    private static string Rewrite(string sql, SqliteParameterCollection parameters)
    {
        sql = Regex.Replace(sql, @"DECLARE\s+(@\w+)\s+INT\s*=\s*(-?\d+)\s*;", m =>
        {
            parameters.AddWithValue(m.Groups[1].Value, long.Parse(m.Groups[2].Value));
            return string.Empty;
        }, RegexOptions.IgnoreCase);
        return Regex.Replace(sql, @"OFFSET\s+(.+?)\s+ROWS\s+FETCH\s+NEXT\s+(.+?)\s+ROWS\s+ONLY", "LIMIT $2 OFFSET $1",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
    }

    /// <summary>
    /// A column is bigint, float, nvarchar(max) or varbinary(max), after its first value or else its declared type.
    /// </summary>
    private static void WriteResult(Tokens tokens, SqliteDataReader reader)
    {
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add(row);
        }
        var types = Enumerable.Range(0, reader.FieldCount).Select(i => rows.Select(r => r[i]).FirstOrDefault(v => v is not DBNull)?.GetType()
            ?? reader.GetDataTypeName(i).ToUpperInvariant() switch
            {
                var t when t.Contains("INT") => typeof(long),
                var t when t.Contains("REAL") || t.Contains("FLOA") || t.Contains("DOUB") => typeof(double),
                _ => typeof(string)
            }).ToArray();

        tokens.Byte(0x81).Short(reader.FieldCount);
        for (var i = 0; i < types.Length; i++)
        {
            tokens.Int(0).Short(1);
            if (types[i] == typeof(long) || types[i] == typeof(double))
                tokens.Byte(types[i] == typeof(long) ? (byte)0x26 : (byte)0x6D).Byte(8);
            else if (types[i] == typeof(byte[]))
                tokens.Byte(0xA5).Short(0xFFFF);
            else
                tokens.Byte(0xE7).Short(0xFFFF).Bytes(Collation);
            tokens.Text(reader.GetName(i));
        }
        foreach (var row in rows)
        {
            tokens.Byte(0xD1);
            for (var i = 0; i < types.Length; i++)
            {
                var value = row[i] is DBNull ? null : Convert.ChangeType(row[i], types[i]);
                switch (value)
                {
                    case null when types[i] == typeof(long) || types[i] == typeof(double):
                        tokens.Byte(0);
                        break;
                    case null:
                        tokens.Bytes(BitConverter.GetBytes(ulong.MaxValue));
                        break;
                    case long number:
                        tokens.Byte(8).Bytes(BitConverter.GetBytes(number));
                        break;
                    case double number:
                        tokens.Byte(8).Bytes(BitConverter.GetBytes(number));
                        break;
                    default:
                        var bytes = value as byte[] ?? Encoding.Unicode.GetBytes((string)value);
                        tokens.Bytes(BitConverter.GetBytes((long)bytes.Length));
                        if (bytes.Length > 0)
                            tokens.Int(bytes.Length).Bytes(bytes);
                        tokens.Int(0);
                        break;
                }
            }
        }
        tokens.Done(0x11, rows.Count);
    }

    /// <summary>
    /// A TDS token stream, little-endian.
    /// </summary>
    private sealed class Tokens
    {
        private readonly List<byte> _bytes = [];

        public Tokens Byte(byte value) { _bytes.Add(value); return this; }
        public Tokens Bytes(byte[] value) { _bytes.AddRange(value); return this; }
        public Tokens Short(int value) => Bytes(BitConverter.GetBytes((ushort)value));
        public Tokens Int(int value) => Bytes(BitConverter.GetBytes(value));
        public Tokens Text(string value) => Byte((byte)value.Length).Bytes(Encoding.Unicode.GetBytes(value));
        public Tokens LongText(string value) => Short(value.Length).Bytes(Encoding.Unicode.GetBytes(value));
        public Tokens Done(int status, long rows) => Byte(0xFD).Short(status).Short(0).Bytes(BitConverter.GetBytes(rows));

        /// <summary>
        /// A token whose body follows its two-byte length.
        /// </summary>
        public void WithLength(byte token, Action<Tokens> body)
        {
            var inner = new Tokens();
            body(inner);
            Byte(token).Short(inner._bytes.Count).Bytes([.. inner._bytes]);
        }

        public byte[] ToArray() => [.. _bytes];
    }

    /// <summary>
    /// Carries the TLS handshake inside PRELOGIN packets while Wrapping is set, then passes bytes straight through.
    /// </summary>
    private sealed class PreloginStream(Stream inner) : Stream
    {
        private byte[] _payload = [];
        private int _read;

        public bool Wrapping { get; set; } = true;

        public override async ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken = default)
        {
            if (!Wrapping)
                return await inner.ReadAsync(buffer, cancellationToken);
            if (_read == _payload.Length)
            {
                (_, _payload) = await ReadPacketAsync(inner);
                _read = 0;
            }
            var count = Math.Min(buffer.Length, _payload.Length - _read);
            _payload.AsMemory(_read, count).CopyTo(buffer);
            _read += count;
            return count;
        }

        public override async ValueTask WriteAsync(ReadOnlyMemory<byte> buffer, CancellationToken cancellationToken = default)
        {
            if (Wrapping)
                await WriteMessageAsync(inner, buffer.ToArray(), Prelogin);
            else
                await inner.WriteAsync(buffer, cancellationToken);
        }

        public override int Read(byte[] buffer, int offset, int count) => ReadAsync(buffer.AsMemory(offset, count)).AsTask().GetAwaiter().GetResult();
        public override void Write(byte[] buffer, int offset, int count) => WriteAsync(buffer.AsMemory(offset, count)).AsTask().GetAwaiter().GetResult();
        public override void Flush() => inner.Flush();
        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
