/*
 * Property attribute holding one flag, Secure, set by its constructor.
 */
namespace Core.Security.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class SecurityAttribute(bool secure) : Attribute
{
    public bool Secure { get; } = secure;
}
