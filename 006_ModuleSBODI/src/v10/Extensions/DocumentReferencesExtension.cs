/*
 * Provides extension helpers for DI document objects. AddExternalReferenceInformation adds an
 * external-document reference line to a document's references, unless an existing line already has
 * the same issue date and remark (compared case-insensitively), in which case nothing is written.
 * Truncate clips address fields in place to fixed maximum lengths.
 */
using Core.Extensions;
using SAPbobsCOM;

namespace Module.SBO.DI.v10.Extensions;

public static class DocumentReferencesExtension
{
    public static void AddExternalReferenceInformation(this Document_DocumentReferences @this, string extDocNumber, string remarks,
        DateTime? date = null)
    {
        @this.Add();

        // The LineNumber read after this Add bounds the scan below.
        int lines = @this.LineNumber;
        DateTime dt = date ?? DateTime.Today;
        // A null date becomes today, so the comparison and the IssueDate set below always have a
        // value; only the date part is compared.
        date ??= dt;

        for (int i = 0; i < lines; i++)
        {
            try
            {
                @this.SetCurrentLine(i);
                // A line with an empty remark ends the scan, and the field setters below write
                // onto that line without adding another.
                if(string.IsNullOrEmpty(@this.Remark))
                    break;

                dt = @this.IssueDate.Date;
                // For example, with remarks "inv" and today's date, an existing line with remark
                // "INV" issued today matches and falls through to the return.
                if (dt != date.Value.Date || !@this.Remark.Equals(remarks, StringComparison.InvariantCultureIgnoreCase))
                    continue;
            }
            catch (Exception)
            {
                // If reading a line throws, a new line is added and the scan stops; the setters
                // then write to the current line, with one more Add first if its remark is not
                // empty.
                @this.Add();
                break;
            }

            // This is reached only when both the date and the remark match, so a duplicate
            // reference is never added.
            return;
        }

        // If the current line already holds a remark, a fresh line is added so that the existing
        // reference is not overwritten.
        if (!string.IsNullOrEmpty(@this.Remark))
            @this.Add();

        @this.ReferencedObjectType = ReferencedObjectTypeEnum.rot_ExternalDocument;
        // 100 is the max length on external reference
        @this.ExternalReferencedDocNumber = extDocNumber.Length > 100 ? extDocNumber.Substring(0, 100) : extDocNumber;
        @this.Remark = remarks;
        @this.IssueDate = date.Value;
        @this.Add();
    }

    /// <summary>
    /// Clips each bill-to and ship-to field to a fixed length: 50 for Address2 and Address3, 100
    /// for street, city and county, 20 for zip code and 2 for country. Other address fields are
    /// left unchanged.
    /// </summary>
    public static void Truncate(this AddressExtension @this)
    {
        // Bill To
        @this.BillToAddress2 = @this.BillToAddress2.Truncate(50);
        @this.BillToAddress3 = @this.BillToAddress3.Truncate(50);
        @this.BillToStreet = @this.BillToStreet.Truncate(100);
        @this.BillToCity = @this.BillToCity.Truncate(100);
        @this.BillToCounty = @this.BillToCounty.Truncate(100);
        @this.BillToZipCode = @this.BillToZipCode.Truncate(20);
        @this.BillToCountry = @this.BillToCountry.Truncate(2);
        // Ship To
        @this.ShipToAddress2 = @this.ShipToAddress2.Truncate(50);
        @this.ShipToAddress3 = @this.ShipToAddress3.Truncate(50);
        @this.ShipToStreet = @this.ShipToStreet.Truncate(100);
        @this.ShipToCity = @this.ShipToCity.Truncate(100);
        @this.ShipToCounty = @this.ShipToCounty.Truncate(100);
        @this.ShipToZipCode = @this.ShipToZipCode.Truncate(20);
        @this.ShipToCountry = @this.ShipToCountry.Truncate(2);
    }
}
