// Stand-in for the phone's platform: the services Xamarin.Forms asks of it before an app can run.
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ObbeRia.Host
{
    /// <summary>
    /// Each call on a proxy made by Create reaches Invoke as its MethodInfo, so this one class can
    /// answer both interfaces that Init registers.
    /// </summary>
    public class PhonePlatform : DispatchProxy
    {
        public static void Init()
        {
            // Init must run before the app is built, because Program.Main calls it first, ahead of
            // constructing App.
            Device.PlatformServices = Create<IPlatformServices, PhonePlatform>();
            DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, PhonePlatform>());
        }

        /// <summary>
        /// Matches on the method name alone, so property getters arrive as get_ names; any other
        /// member throws NotImplementedException carrying its name.
        /// </summary>
        protected override object Invoke(MethodInfo targetMethod, object[] args) => targetMethod.Name switch
        {
            "get_IsInvokeRequired" => false,
            "get_RequestedTheme" => OSAppTheme.Light,
            "GetAssemblies" => AppDomain.CurrentDomain.GetAssemblies(),
            "GetSystemResources" => new ResourceDictionary(),
            _ => throw new NotImplementedException(targetMethod.Name)
        };
    }
}
