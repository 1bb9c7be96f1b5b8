using Core.Enums;
using Core.Security;
using Module.SBO.Interfaces;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Module.SBO.ObjectModels
{
  public class DocumentReferenceExternalDocumentData : IDocumentReferenceExternalDocumentData
  {
    public int ObjectType { get; set; }
    public int DocEntry { get; set; }
    public int LineNum { get; set; }
    public required Gateway Gateway { get; set; }
    public required string Comments { get; set; }
    public required int InternalReference { get; set; } = 0;
    public required int Sid { get; set; } = 0;
    /// <summary>
    /// Builds the tagged remark that Load reads back. R is padded to at least three digits (7 gives
    /// "007") and G is the Sid padded to four. D keeps only whole seconds, so
    /// sub-second precision is lost when the text is parsed again.
    /// </summary>
    public string Remarks() => $"{Gateway.ToString()}: {Comments} [R:{InternalReference:000}|G:{Sid:0000}|D:{DateRemark:yyyyMMddHHmmss}|H:{Hash}]";
    public DateTime DateRemark { get; private set; } = DateTime.Now;
    public string Hash { get; private set; } = "0000000000000000000000000000000";
    /// <summary>
    /// Only when the file exists does DateRemark take the file's local creation time; otherwise it
    /// keeps its earlier value.
    /// </summary>
    public void AddFile(string file) { 
      if (File.Exists(file))
      {
        var fileInfo = new FileInfo(file);
        DateRemark = fileInfo.CreationTime;
        Hash = Core.Security.Hash.Md5(new FileInfo(file));
      }
      else
        Hash = Core.Security.Hash.Md5(new FileInfo(file));
    }
    public void Load(string input)
    {
      // Lazy groups let the comment contain ": ". The pattern is anchored at both ends, so
      // trailing text fails the match.
      string pattern = @"^(.*?): (.*?) \[R:(\d+)\|G:(\d+)\|D:(\d+)\|H:(.*?)\]$";
      var match = Regex.Match(input, pattern);

      if (!match.Success)
      {
        throw new ArgumentException("Input string format inválido.");
      }

      string gateway = match.Groups[1].Value;
      string comments = match.Groups[2].Value;
      string internalReference = match.Groups[3].Value;
      string sid = match.Groups[4].Value;
      string dateRemark = match.Groups[5].Value;
      string hash = match.Groups[6].Value;

      // The gateway is taken from the leading name, not from G. An unknown name throws.
      Gateway = (Gateway)Enum.Parse(typeof(Gateway), gateway);
      Comments = comments;
      InternalReference = int.Parse(internalReference);
      Sid = int.Parse(sid);
      DateRemark = DateTime.ParseExact(dateRemark, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
      Hash = hash;
    }
  }
}
