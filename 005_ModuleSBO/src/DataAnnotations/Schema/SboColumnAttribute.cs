using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Module.SBO.DataAnnotations.Schema;

// N.B. this is a convenience, and perfectly valid, but not required, given that column name
// are case insensitive and LEFT(ColumnName, 2) is nice to know but not particularly helpful
// to have hardcoded.
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class SboColumnAttribute : ColumnAttribute
{
    /// <summary>
    /// Builds the column name by prefixing and upper-casing, so "ItemCode" maps to "U_ITEMCODE".
    /// </summary>
    public SboColumnAttribute(string name)
        : base("U_" + name?.ToUpper())
    { 
        // Runs after the base call; the null-conditional there lets null reach this check instead
        // of failing early.
        ArgumentException.ThrowIfNullOrWhiteSpace(name); 
    }


}
