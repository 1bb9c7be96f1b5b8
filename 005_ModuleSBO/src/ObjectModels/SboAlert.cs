/*
 * Models an alert as a subject, a text, recipients and send options, plus a table of columns in
 * which each column has its own list of lines. Each line carries a value and an object reference.
 * ObjectModel always returns 81 through ServiceType.
 */
using System;
using System.Collections.Generic;

namespace Module.SBO.ObjectModels;
public class SboAlert : Interfaces.IObjectBaseModel
{
    public int ObjectModel => ServiceType;
    public Type ObjectTypeModel => typeof(SboAlert);

    public int ServiceType => 81;
    public required string Subject { get; set; }
    public required string Text { get; set; }
    public int Priority { get; set; }
    public int User { get; set; } = 1;
    /// <summary>
    /// By default the alert goes from user 1 to one recipient code, both internally and by email,
    /// unless these properties are changed.
    /// </summary>
    public string[] RecipientUserCode { get; set; } = ["manager"];
    public bool SendInternal { get; set; } = true;
    public bool SendEmail { get; set; } = true;
    public List<SboAlertColumn> Columns { get; set; } = [];
}

public class SboAlertColumn
{
    public required string ColumnName { get; set; }
    public bool Link { get; set; }
    public List<SboAlertLine> Lines { get; set; } = [];
}
public class SboAlertLine
{
    public required string Value { get; set; }
    public required string Object { get; set; }
    public required string ObjectKey { get; set; }
}
