/*
 * Checks that the settings service gives defaults for missing or unreadable stored values, then
 * returns what an update stored.
 */
using System.Threading.Tasks;
using Ixtetor.Vcp.SettingManagement;
using Xunit;

namespace Ixtetor.Vcp.FermionTheme.Management;

public class FermionThemeSettingsAppServiceTests
{
    [Fact]
    public async Task GetAsync_ReadsDefaultsThenWhatUpdateAsyncStored()
    {
        var settingManager = new SettingManager();
        var service = new FermionThemeSettingsAppService(settingManager);
        // Purple names no FermionStyle member, so expecting Style1 means such a stored value reads
        // as the default.
        await settingManager.SetForCurrentTenantAsync("Ixtetor.Vcp.FermionTheme.Style", "Purple");
        var defaults = await service.GetAsync();
        Assert.Equal(FermionStyle.Style1, defaults.Style);
        Assert.Equal(MenuPlacement.Left, defaults.MenuPlacement);

        var input = new UpdateFermionThemeSettingsDto
        {
            BoxedLayout = true,
            MenuPlacement = MenuPlacement.Top,
            MenuStatus = MenuStatus.OpenOnHover,
            Style = FermionStyle.Style3,
            PublicLayoutStyle = FermionStyle.Style2
        };
        await service.UpdateAsync(input);

        // Equivalent compares members rather than types, so all five values must survive the round
        // trip.
        Assert.Equivalent(input, await service.GetAsync());
    }
}
