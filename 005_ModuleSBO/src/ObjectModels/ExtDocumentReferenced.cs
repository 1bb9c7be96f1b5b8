/*
 * Holds a reference from an SAP document line to an external document and packs gateway, comments,
 * internal reference, date and hash into one text line. ToString, also exposed as Remarks, writes
 * that line, and Load parses it back. Load sets only Gateway, Comments, InternalReference,
 * DateRemark and Hash, so ObjectType, DocEntry, LineNum and ExtDocNumber keep whatever values they
 * already had. AddFile can fill the date and the hash from a file before the text is written.
 */
using System;

namespace Module.SBO.ObjectModels;

public class ExtDocumentReferenced : IDocumentReferenced, Interfaces.IObjectBaseModel
{
    /// <summary>
    /// ObjectModel mirrors ObjectType, so IObjectBaseModel consumers see the referenced object's
    /// type number.
    /// </summary>
    public int ObjectModel => ObjectType;
    public Type ObjectTypeModel => typeof(ExtDocumentReferenced);

    /// <summary>
    /// Referencia do Tipo do objeto
    /// </summary>
    public int ObjectType { get; set; }
    /// <summary>
    /// Referencia da Chave do Registro do objeto
    /// </summary>
    public int DocEntry { get; set; }
    /// <summary>
    /// Referencia da linha do registro
    /// </summary>
    public int LineNum { get; set; }
    public required string ExtDocNumber { get; set; }
    public required Core.Enums.Gateway Gateway { get; set; }
    public required string Comments { get; set; }
    public required int InternalReference { get; set; }
    /// <summary>
    /// Starts at the construction time, and only AddFile and Load change it afterward. The text
    /// form keeps whole seconds only, so a round trip through ToString and Load drops milliseconds.
    /// </summary>
    public DateTime DateRemark { get; private set; } = DateTime.Now;
    /// <summary>
    /// The numeric value of Gateway, which is the same number written after G: in the text.
    /// </summary>
    public int Sid => (int) Gateway;
    public int RefObjType = -1;
    public string Hash { get; set; } = "0000000000000000000000000000000";

    public string Remarks => ToString();

    /// <summary>
    /// For a gateway with value 12, Comments "ok" and InternalReference 7, this yields
    /// "&lt;name&gt;: ok [R:007|G:0012|D:&lt;14 digits&gt;|H:&lt;hash&gt;]". Numbers wider than
    /// their zero pad are written in full.
    /// </summary>
    public override string ToString() => $"{Gateway.ToString()}: {Comments} [R:{InternalReference:000}|G:{(int)Gateway:0000}|D:{DateRemark:yyyyMMddHHmmss}|H:{Hash}]";

    public void AddFile(string file)
    {
        if (System.IO.File.Exists(file))
        {
            var fileInfo = new System.IO.FileInfo(file);
            // When the file exists, DateRemark becomes its creation time. When it does not,
            // DateRemark keeps its prior value and only Hash is recomputed.
            DateRemark = fileInfo.CreationTime;
            Hash = Core.Security.Hash.Md5(new System.IO.FileInfo(file));
        }
        else
        {
            Hash = Core.Security.Hash.Md5(new System.IO.FileInfo(file));
        }
    }

    public void Load(string input)
    {
        // The groups are lazy and the pattern is anchored, so the gateway name ends at the first
        // ": " and the comments run up to the bracket block that closes the input.
        const string regexParse = @"^(.*?): (.*?) \[R:(\d+)\|G:(\d+)\|D:(\d+)\|H:(.*?)\]$";

        var match = System.Text.RegularExpressions.Regex.Match(input, regexParse);

        if (!match.Success)
            throw new ArgumentException("Input string format inválido.");

        var gateway = match.Groups[1].Value;
        var comments = match.Groups[2].Value;
        var internalReference = match.Groups[3].Value;
        var sid = match.Groups[4].Value; // 'Gateway' no formato numérico
        var dateRemark = match.Groups[5].Value; // Formato yyyyMMddHHmmss
        var hash = match.Groups[6].Value;

        // Rebuilds Gateway from the text in group 1. Enum.Parse is case-sensitive here and throws
        // if that text is neither a member name nor a number.
        Gateway = (Core.Enums.Gateway)Enum.Parse(typeof(Core.Enums.Gateway), gateway);
        Comments = comments;
        InternalReference = int.Parse(internalReference);
        // Uses the invariant culture and the same pattern that ToString writes, so exactly the
        // fourteen digits are read back.
        DateRemark = DateTime.ParseExact(dateRemark, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
        Hash = hash;
    }
}
