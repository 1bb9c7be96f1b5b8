/*
 * Exercises the item-master catalog number upsert, the remark text format of the two external
 * document reference types, their file hashing, and the two SboColumn attributes. The catalog test
 * writes through a client of the shared SQL Server fixture and reads the table back to count rows.
 * The remark tests round-trip data through Remarks and Load, then check that malformed or extended
 * text is refused.
 */
using Core.Enums;
using Module.SBO.Hacker.ItemMasterData;
using Module.SBO.ObjectModels;
using Column = Module.SBO.DataAnnotations.Schema.SboColumnAttribute;
using AttributesColumn = Module.SBO.DataAnnotations.Schema.Attributes.SboColumnAttribute;

namespace Enterprise.Tests;

public class SboTests(SqlServerFixture fixture) : IClassFixture<SqlServerFixture>
{
    [Fact]
    public async Task CatalogNumberUpsertInsertsOnlyWhenMissing()
    {
        var client = fixture.Client();
        // OSCN is created on the fixture's stub server, which every test in the class shares, so
        // the upsert runs against a real table.
        await client.Execute("CREATE TABLE OSCN (ItemCode NVARCHAR(50), CardCode NVARCHAR(15), Substitute NVARCHAR(20))");
        var catalog = new CatalogNumber(client);

        // The first call inserts the row and returns true; the second finds the same item, card
        // and substitute and returns false, leaving exactly one row.
        Assert.True(catalog.SetUpsert("A1", "C1", "X-1"));
        Assert.False(catalog.SetUpsert("A1", "C1", "X-1"));

        var rows = client.GetDataTable("SELECT ItemCode, CardCode, Substitute FROM OSCN").Rows.Cast<System.Data.DataRow>().Select(r => r.ItemArray);
        Assert.Equal([["A1", "C1", "X-1"]], rows);
    }

    [Fact]
    public void CatalogNumberUpsertRefusesRecordSetWithoutScripts()
    {
        // The DI connection is only constructed, never connected, and its RS is handed straight to
        // CatalogNumber.
        var connection = new Module.SBO.DI.v10.Connection(new Module.SBO.DI.v10.Models.LoginData { CompanyDb = "DEMO", UserName = "manager" }, null!);

        // SetUpsert throws ArgumentException with the exact message checked below.
        var error = Assert.Throws<ArgumentException>(() => new CatalogNumber(connection.RS).SetUpsert("A1", "C1", "X-1"));

        Assert.Equal("Invalid ICatalogNumber script data", error.Message);
    }

    [Fact]
    public void ExternalDocumentDataRemarkIsReadBackByLoad()
    {
        var data = new DocumentReferenceExternalDocumentData { Gateway = Gateway.DiApi, Comments = "note: paid", InternalReference = 7, Sid = 5 };
        var text = data.Remarks();
        // The tail pads the internal reference to three digits (7 → 007), the Sid to four (5 →
        // 0005), and carries a 14-digit timestamp and a hash field.
        Assert.Matches(@"^DiApi: note: paid \[R:007\|G:0005\|D:\d{14}\|H:0{31}\]$", text);

        var loaded = new DocumentReferenceExternalDocumentData { Gateway = Gateway.Integration, Comments = "", InternalReference = 0, Sid = 0 };
        // Load overwrites every field of the target, so the placeholder values set just above must
        // all be replaced.
        loaded.Load(text);

        Assert.Equal((Gateway.DiApi, "note: paid", 7, 5, data.Hash), (loaded.Gateway, loaded.Comments, loaded.InternalReference, loaded.Sid, loaded.Hash));
        Assert.Equal(data.DateRemark.ToString("yyyyMMddHHmmss"), loaded.DateRemark.ToString("yyyyMMddHHmmss"));
        // A tail lacking the padded fields and the D and H parts is rejected.
        Assert.Throws<ArgumentException>(() => loaded.Load("DiApi: note [R:7|G:2]"));
    }

    [Fact]
    public void ExtDocumentReferencedRemarkIsReadBackByLoad()
    {
        var reference = new ExtDocumentReferenced { ExtDocNumber = "EXT-1", Gateway = Gateway.ServiceLayer, Comments = "c", InternalReference = 12 };
        var loaded = new ExtDocumentReferenced { ExtDocNumber = "EXT-2", Gateway = Gateway.Integration, Comments = "", InternalReference = 0 };

        // Load restores gateway, comments and reference but keeps this instance's ExtDocNumber,
        // which stays "EXT-2".
        loaded.Load(reference.Remarks);

        Assert.Equal((Gateway.ServiceLayer, "c", 12, "EXT-2"), (loaded.Gateway, loaded.Comments, loaded.InternalReference, loaded.ExtDocNumber));
        // ToString is expected to match even though the two ExtDocNumber values differ.
        Assert.Equal(reference.ToString(), loaded.ToString());
        // Text after the closing bracket makes Load throw, so the format is anchored at the end.
        Assert.Throws<ArgumentException>(() => loaded.Load(reference.Remarks + " tail"));
    }

    [Fact]
    public void AddFileHashesTheFile()
    {
        var file = Path.GetTempFileName();
        File.WriteAllText(file, "abc");
        var data = new DocumentReferenceExternalDocumentData { Gateway = Gateway.DiApi, Comments = "c", InternalReference = 1, Sid = 2 };
        var reference = new ExtDocumentReferenced { ExtDocNumber = "E", Gateway = Gateway.DiApi, Comments = "c", InternalReference = 1 };

        data.AddFile(file);
        reference.AddFile(file);

        // AddFile replaces Hash with the fixed 32-hex-digit digest of the file's content "abc".
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", data.Hash);
        Assert.Equal(data.Hash, reference.Hash);
        // On ExtDocumentReferenced, AddFile also sets DateRemark to the file's creation time.
        Assert.Equal(new FileInfo(file).CreationTime, reference.DateRemark);
    }

    [Fact]
    public void SboColumnsPrefixAndRefuseBlankNames()
    {
        // Both attributes upper-case the name and add the "U_" prefix ("Price" → "U_PRICE");
        // whitespace-only names throw.
        Assert.Equal("U_PRICE", new Column("Price").Name);
        Assert.Equal("U_PRICE", new AttributesColumn("Price").Name);
        Assert.Throws<ArgumentException>(() => new Column(" "));
        Assert.Throws<ArgumentException>(() => new AttributesColumn(" "));
    }
}
