/*
 * Reads the theme settings, or stores new ones from an update DTO.
 */
using System.Threading.Tasks;

namespace Ixtetor.Vcp.FermionTheme.Management;

public interface IFermionThemeSettingsAppService
{
    Task<FermionThemeSettingsDto> GetAsync();

    Task UpdateAsync(UpdateFermionThemeSettingsDto input);
}
