// Part of the DI API stand-in (see Company.cs).
namespace SAPbobsCOM;

public class Attachments2(CompanyClass company)
{
    public Attachments2_Lines Lines { get; } = new();

    public int AbsoluteEntry { get; private set; }

    /// <summary>
    /// Keeps the attachment on the company under a new entry; 0 is success.
    /// </summary>
    public int Add()
    {
        company.Attachments.Add(this);
        AbsoluteEntry = company.Attachments.Count;
        return 0;
    }
}

public class Attachments2_Lines
{
    public string SourcePath { get; set; } = string.Empty;
    public string FileName { get; set; } = string.Empty;
    public string FileExtension { get; set; } = string.Empty;
    public BoYesNoEnum Override { get; set; }
}
