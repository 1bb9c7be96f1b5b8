// Part of the DI API stand-in (see Company.cs).
namespace SAPbobsCOM;

/// <summary>
/// A document's reference lines; the properties read and write the current line.
/// </summary>
public class Document_DocumentReferences : Lines<DocumentReference>
{
    /// <summary>
    /// Here these properties throw until Add has made a current line, while DI API line collections
    /// start with one line already in place.
    /// </summary>
    public ReferencedObjectTypeEnum ReferencedObjectType { get => Current.ReferencedObjectType; set => Current.ReferencedObjectType = value; }
    public string ExternalReferencedDocNumber { get => Current.ExternalReferencedDocNumber; set => Current.ExternalReferencedDocNumber = value; }
    public string Remark { get => Current.Remark; set => Current.Remark = value; }
    public DateTime IssueDate { get => Current.IssueDate; set => Current.IssueDate = value; }
}

public class DocumentReference
{
    public ReferencedObjectTypeEnum ReferencedObjectType { get; set; }
    public string ExternalReferencedDocNumber { get; set; } = string.Empty;
    public string Remark { get; set; } = string.Empty;
    public DateTime IssueDate { get; set; }
}

public enum ReferencedObjectTypeEnum { rot_ExternalDocument }

public class AddressExtension
{
    public string? BillToAddress2 { get; set; }
    public string? BillToAddress3 { get; set; }
    public string? BillToStreet { get; set; }
    public string? BillToCity { get; set; }
    public string? BillToCounty { get; set; }
    public string? BillToZipCode { get; set; }
    public string? BillToCountry { get; set; }
    public string? ShipToAddress2 { get; set; }
    public string? ShipToAddress3 { get; set; }
    public string? ShipToStreet { get; set; }
    public string? ShipToCity { get; set; }
    public string? ShipToCounty { get; set; }
    public string? ShipToZipCode { get; set; }
    public string? ShipToCountry { get; set; }
}
