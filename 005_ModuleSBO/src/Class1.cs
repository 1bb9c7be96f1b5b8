/*
 * Declares Class1, an empty public class in the Module.SBO namespace with no members.
 */
namespace Module.SBO;

public class Class1
{
    
}
