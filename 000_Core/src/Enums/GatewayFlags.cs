/*
 * Bit flags for a script's gateway options; Parameters is the only one.
 */
namespace Core.Enums;

[Flags]
public enum GatewayFlags
{
    Parameters = 1
}
