/*
 * Theme option values; each enum's first member is its zero default.
 */
namespace Ixtetor.Vcp.FermionTheme.Management;

public enum MenuPlacement
{
    Left,
    Top
}

public enum MenuStatus
{
    AlwaysOpened,
    OpenOnHover
}

public enum FermionStyle
{
    Style1,
    Style2,
    Style3
}
