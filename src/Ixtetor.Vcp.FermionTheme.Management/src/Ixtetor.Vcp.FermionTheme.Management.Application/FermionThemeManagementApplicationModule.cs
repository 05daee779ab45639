/*
 * Registers the theme management application module, pulling in the domain, contracts,
 * object-mapping, setting-management and application-layer modules as dependencies. Its
 * initialization hook is empty and adds no startup work.
 */
using Ixtetor.Vcp.Application;
using Ixtetor.Vcp.AutoMapper;
using Ixtetor.Vcp.Modularity;
using Ixtetor.Vcp.SettingManagement;

namespace Ixtetor.Vcp.FermionTheme.Management;

[DependsOn(
    typeof(FermionThemeManagementDomainModule),
    typeof(FermionThemeManagementApplicationContractsModule),
    typeof(VcpAutoMapperModule),
    typeof(VcpSettingManagementDomainModule),
    typeof(VcpDddApplicationModule)
    )]
public class FermionThemeManagementApplicationModule : VcpModule
{
    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
    }
}
