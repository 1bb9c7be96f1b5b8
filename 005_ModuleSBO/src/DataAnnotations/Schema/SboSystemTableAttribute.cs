/*
 * Tags a type with its table name through TableAttribute and also carries a vendor namespace
 * string.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Module.SBO.DataAnnotations.Schema;

public class SboSystemTableAttribute : TableAttribute
{
    public readonly string VendorNameSpace;
    /// <summary>
    /// Only name reaches the base attribute; vns is stored as given, with no check.
    /// </summary>
    public SboSystemTableAttribute(string vns, string name) : base(name)
    { VendorNameSpace = vns; }
}
