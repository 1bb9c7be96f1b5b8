/*
 * Property attribute holding a description and a visibility flag; the one-argument constructor
 * makes it visible.
 */
namespace Core.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class DetailsAttribute(bool visible, string description) : Attribute
{
    public DetailsAttribute(string description) : this(true, description)
    {
    }

    public bool Visible { get; } = visible;
    public string Description { get; } = description;
}
