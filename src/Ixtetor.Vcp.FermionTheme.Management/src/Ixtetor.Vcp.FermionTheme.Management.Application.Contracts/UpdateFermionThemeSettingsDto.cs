/*
 * Update input; it adds nothing, so it carries exactly the read DTO's fields.
 */
namespace Ixtetor.Vcp.FermionTheme.Management;

public class UpdateFermionThemeSettingsDto : FermionThemeSettingsDto
{
}
