/*
 * Stand-in for the device: what an Android activity or an iOS app delegate does at start. It sets
 * these platform services for Xamarin.Forms, with the running platform's name given to it, hands
 * Application its system resources, then creates the app. Members the app never reaches throw.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace XamarinFormsAds.Stubs
{
    public class PlatformServices : IPlatformServices
    {
        public PlatformServices(string runtimePlatform)
        {
            RuntimePlatform = runtimePlatform;
        }

        public static App Start(string runtimePlatform)
        {
            Device.PlatformServices = new PlatformServices(runtimePlatform);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            return new App();
        }

        public string RuntimePlatform { get; }

        public bool IsInvokeRequired => false;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        // This screen has one text size, whatever size is named.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }

    /// <summary>
    /// The device's system styles; the app uses none of them, so the dictionary stays empty.
    /// </summary>
    public class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
