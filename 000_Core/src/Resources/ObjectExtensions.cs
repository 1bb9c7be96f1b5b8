using System.Reflection;

namespace Core.Resources;

public static class ObjectExtensions
{
    /// <summary>
    /// The attribute T on the object's type, or null.
    /// </summary>
    public static T? GetAttribute<T>(this object obj) where T : Attribute => obj.GetType().GetCustomAttribute<T>();
}
