/*
 * Creates one attachment line from a file path, splitting the path into the directory, name and
 * extension fields of Attachments2. It adds the attachment and returns the new object key parsed
 * as an int; a failed Add raises a COMException with the company's last error.
 */
using System.Runtime.InteropServices;
using SAPbobsCOM;

namespace Module.SBO.DI.v10.Helpers;

public class AttachmentHelper
{
    /// <summary>
    /// Adds the file to the company's attachments and returns the new attachment's entry.
    /// </summary>
    public static int AttachFile(ICompany conn, string filePath, bool overwrite)
    {
        var attachment = (Attachments2)conn.GetBusinessObject(BoObjectTypes.oAttachments2);
        // GetFullPath resolves a relative path against the current directory before the directory
        // part is taken.
        attachment.Lines.SourcePath = Path.GetDirectoryName(Path.GetFullPath(filePath))!;
        attachment.Lines.FileName = Path.GetFileNameWithoutExtension(filePath);
        // For "docs/report.pdf", FileName is "report" and FileExtension is "pdf", without the dot.
        attachment.Lines.FileExtension = Path.GetExtension(filePath).TrimStart('.');
        attachment.Lines.Override = overwrite ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;

        if (attachment.Add() != 0)
            throw new COMException(conn.GetLastErrorDescription());

        // int.Parse throws a FormatException if the new key is not numeric.
        return int.Parse(conn.GetNewObjectKey());
    }
}
