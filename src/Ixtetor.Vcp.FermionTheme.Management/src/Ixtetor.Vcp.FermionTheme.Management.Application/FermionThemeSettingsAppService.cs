/*
 * Exposes the theme's layout and style settings as one DTO and writes them back. GetAsync reads
 * five string settings for the current user and converts each to an enum or bool. UpdateAsync
 * turns each input field into a string and stores it at tenant scope. Values round-trip because
 * the enum and bool ToString output is text that Enum.TryParse and Convert.ToBoolean accept.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Ixtetor.Vcp.Application.Services;
using Ixtetor.Vcp.Features;
using Ixtetor.Vcp.SettingManagement;

namespace Ixtetor.Vcp.FermionTheme.Management;

/// <summary>
/// Both methods are gated: the feature must be enabled and the caller must hold the settings
/// policy.
/// </summary>
[RequiresFeature("FermionManagement.Enable")]
[Authorize("FermionThemeManagement.Settings")]
public class FermionThemeSettingsAppService : ApplicationService, IFermionThemeSettingsAppService
{
    protected ISettingManager SettingManager { get; }

    public FermionThemeSettingsAppService(ISettingManager settingManager)
    {
        SettingManager = settingManager;
    }

    public virtual async Task<FermionThemeSettingsDto> GetAsync()
    {
        var menuPlacementStr = await SettingManager
            .GetOrNullForCurrentUserAsync("Ixtetor.Vcp.FermionTheme.Layout.MenuPlacement")
            .ConfigureAwait(false);

        // The parse result is ignored, so a missing or unparseable value leaves the enum at its
        // zero-valued default instead of failing. The three parses below behave the same way.
        Enum.TryParse(menuPlacementStr, out MenuPlacement menuPlacement);

        var menuStatusStr = await SettingManager
            .GetOrNullForCurrentUserAsync("Ixtetor.Vcp.FermionTheme.Layout.MenuStatus")
            .ConfigureAwait(false);

        Enum.TryParse(menuStatusStr, out MenuStatus menuStatus);

        var styleStr = await SettingManager
            .GetOrNullForCurrentUserAsync("Ixtetor.Vcp.FermionTheme.Style")
            .ConfigureAwait(false);

        Enum.TryParse(styleStr, out FermionStyle style);

        var publicLayoutStyleStr = await SettingManager
            .GetOrNullForCurrentUserAsync("Ixtetor.Vcp.FermionTheme.Style.PublicLayout")
            .ConfigureAwait(false);

        Enum.TryParse(publicLayoutStyleStr, out FermionStyle publicLayoutStyle);

        return new FermionThemeSettingsDto
        {
            BoxedLayout = Convert.ToBoolean(await SettingManager
                .GetOrNullForCurrentUserAsync("Ixtetor.Vcp.FermionTheme.Layout.Boxed")
                .ConfigureAwait(false)),
            MenuPlacement = menuPlacement,
            MenuStatus = menuStatus,
            Style = style,
            PublicLayoutStyle = publicLayoutStyle
        };
    }

    /// <summary>
    /// Each field is written by its own awaited call, in the order shown. GetAsync reads through
    /// the current-user lookup, so what it returns depends on how that lookup resolves these tenant
    /// values.
    /// </summary>
    public virtual async Task UpdateAsync(UpdateFermionThemeSettingsDto input)
    {
        await SettingManager
            .SetForCurrentTenantAsync("Ixtetor.Vcp.FermionTheme.Layout.Boxed", input.BoxedLayout.ToString())
            .ConfigureAwait(false);

        await SettingManager
            .SetForCurrentTenantAsync("Ixtetor.Vcp.FermionTheme.Layout.MenuPlacement", input.MenuPlacement.ToString())
            .ConfigureAwait(false);

        await SettingManager
            .SetForCurrentTenantAsync("Ixtetor.Vcp.FermionTheme.Layout.MenuStatus", input.MenuStatus.ToString())
            .ConfigureAwait(false);

        await SettingManager
            .SetForCurrentTenantAsync("Ixtetor.Vcp.FermionTheme.Style", input.Style.ToString())
            .ConfigureAwait(false);

        await SettingManager
            .SetForCurrentTenantAsync("Ixtetor.Vcp.FermionTheme.Style.PublicLayout", input.PublicLayoutStyle.ToString())
            .ConfigureAwait(false);
    }
}
