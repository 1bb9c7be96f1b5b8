/*
 * Flag values for database kinds; only SqlServer has a script folder.
 */
namespace Core.DB.Enums;

[Flags]
public enum DbType
{
    SqlServer = 1,
    HANA_Reserved = 2
}
