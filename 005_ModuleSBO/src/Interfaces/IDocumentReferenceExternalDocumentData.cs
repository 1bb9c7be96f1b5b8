/*
 * Exposes read-only data on a document line (object type, entry, line number) plus gateway,
 * comments, reference numbers, remark date and hash.
 */
using Core.Enums;

namespace Module.SBO.Interfaces
{
  public interface IDocumentReferenceExternalDocumentData
  {
    public int ObjectType { get; }
    public int DocEntry { get; }
    public int LineNum { get; }
    public Gateway Gateway { get; }
    public string Comments { get; }
    public int InternalReference { get; }
    public int Sid { get; }
    public DateTime DateRemark { get; }
    public string Hash { get; }
  }
}
