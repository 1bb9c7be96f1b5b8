namespace Core.DB.Interfaces;

/// <summary>
/// A model read from a table.
/// </summary>
public interface ITableModel
{
}
