#:project ../src/Ixtetor.Vcp.FermionTheme.Management/src/Ixtetor.Vcp.FermionTheme.Management.Application
#:property PublishAot=false
// Does the host's part: starts the module, saves the settings given as JSON and prints what it then reads.
using System.Text.Json;
using System.Text.Json.Serialization;
using Ixtetor.Vcp.FermionTheme.Management;
using Ixtetor.Vcp.Modularity;
using Ixtetor.Vcp.SettingManagement;

// Runs the start-up hook first, as a host would.
new FermionThemeManagementApplicationModule().OnApplicationInitialization(new ApplicationInitializationContext());
var service = new FermionThemeSettingsAppService(new SettingManager());
// Enums go by name, so args[0] may say "MenuPlacement":"Top".
var options = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };
// Fields left out of the JSON keep false or their enum's first member.
await service.UpdateAsync(JsonSerializer.Deserialize<UpdateFermionThemeSettingsDto>(args[0], options)!);
Console.WriteLine(JsonSerializer.Serialize(await service.GetAsync(), options));
