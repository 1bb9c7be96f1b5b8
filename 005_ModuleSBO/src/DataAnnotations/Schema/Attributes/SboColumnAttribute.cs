/*
 * Maps a property or field to a column whose name is the given name uppercased with a U_ prefix,
 * so "price" maps to column "U_PRICE".
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Module.SBO.DataAnnotations.Schema.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public class SboColumnAttribute : ColumnAttribute {
    public SboColumnAttribute(string name) : base(name: $"U_{name.ToUpper()}")
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(name);
    }
}
