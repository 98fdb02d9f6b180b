// Mono's configuration system ignores ConfigurationManager.RefreshSection, which .NET Framework, the runtime that
// Outlook gives the add-in, honours: after FormSetting saves the account, the add-in would go on reading the old
// one until a restart. Installed by the host, this drops Mono's cached configuration on RefreshSection.
using System.Configuration;
using System.Configuration.Internal;
using System.Reflection;

namespace WelteRa.Example
{
    internal class MonoConfigSystem : IInternalConfigSystem
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        private readonly IInternalConfigSystem mono;

        private MonoConfigSystem(IInternalConfigSystem mono) { this.mono = mono; }

        public static void Install()
        {
            FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", Hidden);
            field.SetValue(null, new MonoConfigSystem((IInternalConfigSystem)field.GetValue(null)));
        }

        public object GetSection(string configKey) { return mono.GetSection(configKey); }

        public void RefreshConfig(string sectionName) { mono.GetType().GetField("cfg", Hidden).SetValue(mono, null); }

        public bool SupportsUserConfig { get { return mono.SupportsUserConfig; } }
    }
}
