// Stands in for the VCP framework, which no registry serves: only the members this module calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixtetor.Vcp.Modularity;

namespace Ixtetor.Vcp.Modularity
{
    public abstract class VcpModule
    {
        public virtual void OnApplicationInitialization(ApplicationInitializationContext context)
        {
        }
    }

    public class ApplicationInitializationContext
    {
    }

    public class DependsOnAttribute : Attribute
    {
        public DependsOnAttribute(params Type[] dependedTypes)
        {
        }
    }
}

namespace Ixtetor.Vcp.Application
{
    public class VcpDddApplicationModule : VcpModule
    {
    }
}

namespace Ixtetor.Vcp.AutoMapper
{
    public class VcpAutoMapperModule : VcpModule
    {
    }
}

namespace Ixtetor.Vcp.Application.Services
{
    public abstract class ApplicationService
    {
    }
}

namespace Ixtetor.Vcp.Features
{
    public class RequiresFeatureAttribute : Attribute
    {
        public RequiresFeatureAttribute(string feature)
        {
        }
    }
}

namespace Ixtetor.Vcp.SettingManagement
{
    public class VcpSettingManagementDomainModule : VcpModule
    {
    }

    public interface ISettingManager
    {
        Task<string> GetOrNullForCurrentUserAsync(string name);

        Task SetForCurrentTenantAsync(string name, string value);
    }

    public class SettingManager : ISettingManager
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public Task<string> GetOrNullForCurrentUserAsync(string name)
        {
            _values.TryGetValue(name, out var value);
            return Task.FromResult(value);
        }

        public Task SetForCurrentTenantAsync(string name, string value)
        {
            _values[name] = value;
            return Task.CompletedTask;
        }
    }
}
