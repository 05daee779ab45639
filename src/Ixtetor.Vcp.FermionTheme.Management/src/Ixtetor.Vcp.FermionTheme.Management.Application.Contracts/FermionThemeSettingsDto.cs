/*
 * Carries the theme settings: a boxed-layout flag, menu placement and status, and two styles.
 */
namespace Ixtetor.Vcp.FermionTheme.Management;

public class FermionThemeSettingsDto
{
    public bool BoxedLayout { get; set; }

    public MenuPlacement MenuPlacement { get; set; }

    public MenuStatus MenuStatus { get; set; }

    public FermionStyle Style { get; set; }

    public FermionStyle PublicLayoutStyle { get; set; }
}
