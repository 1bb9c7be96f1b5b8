namespace Core.DB.Interfaces;

/// <summary>
/// An entity kept in a table.
/// </summary>
public interface IEntity
{
}
