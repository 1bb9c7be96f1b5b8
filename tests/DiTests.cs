using System.Runtime.InteropServices;
using Module.SBO.DI.v10;
using Module.SBO.DI.v10.Extensions;
using Module.SBO.DI.v10.Helpers;
using Module.SBO.DI.v10.Models;
using Module.SBO.ObjectModels;
using SAPbobsCOM;

namespace Enterprise.Tests;

public class DiTests
{
    private static LoginData Login(string dbUser = "") => new()
    {
        Server = "sql", CompanyDb = "DEMO", UserName = "manager", Password = "pw", DbUser = dbUser, DbPassword = "dbpw", UseTrusted = true
    };

    [Fact]
    public void LoginDataDisplayLeavesPasswordsOut()
    {
        var login = new LoginData { UserName = "manager", Password = "pw", BoDataServerTypeEx = (int)BoDataServerTypes.dst_MSSQL2019, SldServer = "sld", CompanyDb = "DEMO" };

        Assert.Equal("manager(dst_MSSQL2019)sld.DEMO", login.ToString());
    }

    [Fact]
    public void ConnectionConnectsWithLoginAndDisconnects()
    {
        var connection = new Connection(Login("sa"), null!);
        var company = (CompanyClass)connection.DI;

        Assert.Equal(("sql", "DEMO", "manager", "pw", "sa", "dbpw", true, true),
            (company.Server, company.CompanyDB, company.UserName, company.Password, company.DbUserName, company.DbPassword, company.UseTrusted, company.Connected));
        Assert.IsType<Module.SBO.DI.RecordSet>(connection.RS);

        connection.Disconnect();
        Assert.False(company.Connected);
        connection.Connect();
        Assert.True(company.Connected);
    }

    [Fact]
    public void ConnectionKeepsDatabaseDefaultsWithoutDbUserAndUsesGivenRecordSet()
    {
        var rs = new Module.DB.SqlServer.MsSqlClient(new Module.DB.SqlServer.Models.LoginData());
        var connection = new Connection(Login(), rs);
        var company = (CompanyClass)connection.DI;

        Assert.Equal(("", "", false), (company.DbUserName, company.DbPassword, company.UseTrusted));
        Assert.Same(rs, connection.RS);
    }

    [Fact]
    public void RefusedConnectThrowsWithErrorText()
    {
        var login = Login();
        login.CompanyDb = "";

        var error = Assert.Throws<COMException>(() => new Connection(login, null!));

        Assert.Equal("Company database and user name are required", error.Message);
    }

    private static SboAlert Alert() => new()
    {
        Subject = "Stock", Text = "Low stock", Priority = 2, RecipientUserCode = ["manager", "buyer"], SendEmail = false,
        Columns = [new SboAlertColumn { ColumnName = "Item", Link = true, Lines = [
            new SboAlertLine { Value = "A1", Object = "4", ObjectKey = "A1" }, new SboAlertLine { Value = "B2", Object = "4", ObjectKey = "B2" }] }]
    };

    [Fact]
    public void SboAlertSendsMessageWithRecipientsColumnsAndAttachment()
    {
        var company = new CompanyClass { CompanyDB = "DEMO", UserName = "manager" };
        ICompany conn = company;
        var file = Path.Combine(Path.GetTempPath(), $"alert-{Guid.NewGuid()}.txt");
        File.WriteAllText(file, "report");

        var alert = Alert();
        var code = AlertHelper.SboAlert(ref conn, alert, file);

        var message = Assert.Single(company.SentMessages);
        var attachment = Assert.Single(company.Attachments);
        Assert.Equal((1, typeof(SboAlert)), (code, alert.ObjectTypeModel));
        Assert.Equal(("Stock", "Low stock", BoMsgPriorities.pr_High, attachment.AbsoluteEntry), (message.Subject, message.Text, message.Priority, message.Attachment));
        Assert.Equal((Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file), "txt", BoYesNoEnum.tYES),
            (attachment.Lines.SourcePath, attachment.Lines.FileName, attachment.Lines.FileExtension, attachment.Lines.Override));
        var recipients = Enumerable.Range(0, message.RecipientCollection.Count).Select(message.RecipientCollection.Item);
        Assert.Equal([("manager", BoYesNoEnum.tYES, BoYesNoEnum.tNO), ("buyer", BoYesNoEnum.tYES, BoYesNoEnum.tNO)],
            recipients.Select(r => (r.UserCode, r.SendInternal, r.SendEmail)));
        var column = Assert.Single(Enumerable.Range(0, message.MessageDataColumns.Count).Select(message.MessageDataColumns.Item));
        Assert.Equal(("Item", BoYesNoEnum.tYES), (column.ColumnName, column.Link));
        Assert.Equal([("A1", "4", "A1"), ("B2", "4", "B2")],
            Enumerable.Range(0, column.MessageDataLines.Count).Select(column.MessageDataLines.Item).Select(l => (l.Value, l.Object, l.ObjectKey)));
    }

    [Fact]
    public void SboAlertWithMissingFileCreatesNothing()
    {
        var company = new CompanyClass { CompanyDB = "DEMO", UserName = "manager" };
        ICompany conn = company;

        Assert.Throws<FileNotFoundException>(() => AlertHelper.SboAlert(ref conn, Alert(), "/nonexistent/alert.txt"));

        Assert.Empty(company.SentMessages);
        Assert.Empty(company.Attachments);
    }

    private static IEnumerable<(string, string, DateTime)> Filled(Document_DocumentReferences references) =>
        Enumerable.Range(0, references.Count).Select(references.Item).Where(l => l.Remark != "")
            .Select(l => (l.ExternalReferencedDocNumber, l.Remark, l.IssueDate));

    [Fact]
    public void ExternalReferenceIsAddedOnceForSameDateAndRemark()
    {
        var references = new Document_DocumentReferences();
        var date = new DateTime(2026, 3, 4);
        var number = new string('N', 120);

        references.AddExternalReferenceInformation(number, "Paid", date);
        references.AddExternalReferenceInformation("other", "PAID", date);
        references.AddExternalReferenceInformation("E-2", "Shipped");

        Assert.Equal([(number[..100], "Paid", date), ("E-2", "Shipped", DateTime.Today)], Filled(references));
        Assert.All(Enumerable.Range(0, references.Count).Select(references.Item).Where(l => l.Remark != ""),
            l => Assert.Equal(ReferencedObjectTypeEnum.rot_ExternalDocument, l.ReferencedObjectType));
    }

    [Fact]
    public void TruncateCutsAddressFieldsAndKeepsNulls()
    {
        var address = new AddressExtension { BillToStreet = new string('S', 120), BillToCountry = "BRA", ShipToZipCode = new string('9', 25), ShipToCity = "Lisboa" };

        address.Truncate();

        Assert.Equal((new string('S', 100), "BR", new string('9', 20), "Lisboa", null), (address.BillToStreet, address.BillToCountry, address.ShipToZipCode, address.ShipToCity, address.BillToCity));
    }
}
