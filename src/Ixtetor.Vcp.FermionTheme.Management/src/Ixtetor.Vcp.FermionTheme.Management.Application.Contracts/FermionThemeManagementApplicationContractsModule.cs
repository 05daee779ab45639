/*
 * Empty VcpModule subclass; it overrides nothing, so adds no startup behaviour.
 */
using Ixtetor.Vcp.Modularity;

namespace Ixtetor.Vcp.FermionTheme.Management;

public class FermionThemeManagementApplicationContractsModule : VcpModule
{
}
