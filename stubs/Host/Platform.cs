// Stand-in for the phone's Xamarin.Forms platform: no renderer runs here, so this plays the
// device's part (main thread, timers, screen metrics, system resources) for the text host and the tests.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DraraRel.Host
{
    /// <summary>
    /// The app's main thread: work posted to it runs when the host pumps it.
    /// </summary>
    public class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        public Thread Thread { get; private set; }

        public static MainLoop Current { get; private set; }

        /// <summary>
        /// Makes the calling thread the main thread.
        /// </summary>
        public static MainLoop Install()
        {
            Current = new MainLoop { Thread = Thread.CurrentThread };
            SetSynchronizationContext(Current);
            return Current;
        }

        public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Thread) { d(state); return; }
            using (var done = new ManualResetEventSlim())
            {
                Post(s => { d(s); done.Set(); }, state);
                done.Wait();
            }
        }

        /// <summary>
        /// Runs posted work until none arrives for idleMilliseconds.
        /// </summary>
        public void RunUntilIdle(int idleMilliseconds = 300)
        {
            while (queue.TryTake(out var work, idleMilliseconds))
                work.Item1(work.Item2);
        }
    }

    public class HostPlatform : IPlatformServices
    {
        public bool IsInvokeRequired => Thread.CurrentThread != MainLoop.Current.Thread;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => MainLoop.Current.Post(_ => action(), null);
        public Ticker CreateTicker() => new HostTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "");
        }
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Task.FromResult<Stream>(new MemoryStream());
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => Console.WriteLine("[open] " + uri);
        public void QuitApplication() => Environment.Exit(0);
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 20));

        /// <summary>
        /// Calls back on the main thread every interval while the callback returns true.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => MainLoop.Current.Post(__ =>
            {
                if (!callback()) timer.Dispose();
            }, null), null, interval, interval);
        }

        class HostTicker : Ticker
        {
            protected override void DisableTimer() { }
            protected override void EnableTimer() { }
        }
    }

    public class HostDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    public class HostSystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    public static class Phone
    {
        static bool platformSet;

        /// <summary>
        /// Sets up the platform stand-in and the device services on the calling thread, which
        /// becomes the main thread.
        /// </summary>
        public static MainLoop Init()
        {
            var loop = MainLoop.Install();
            if (!platformSet)
            {
                platformSet = true;
                Device.PlatformServices = new HostPlatform();
                Device.Info = new HostDeviceInfo();
                DependencyService.Register<ISystemResourcesProvider, HostSystemResources>();
                DependencyService.Register<Interfaces.IMatchaSync, HostMatchaSync>();
                DependencyService.Register<Interfaces.ISaveOpenFiles, HostSaveOpenFiles>();
                DependencyService.Register<Interfaces.IBluetoothDeviceManager, HostBluetoothPrinters>();
            }
            return loop;
        }

        /// <summary>
        /// The phone shows the app's main page: it counts as rendered (IsPlatformEnabled), so the
        /// alerts, prompts and action sheets it asks for are sent through MessagingCenter at once
        /// instead of waiting for a renderer.
        /// </summary>
        public static void Show(Application app)
        {
            if (app.MainPage != null) app.MainPage.IsPlatformEnabled = true;
            app.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage) && app.MainPage != null)
                    app.MainPage.IsPlatformEnabled = true;
            };
        }
    }

    /// <summary>
    /// Opens the local store under the name that the app gives.
    /// </summary>
    public class HostMatchaSync : Interfaces.IMatchaSync
    {
        public bool InitMobileServiceClient(string ipAdress)
        {
            Matcha.Sync.Mobile.MobileServiceClient.Init(ipAdress);
            return true;
        }
    }
}
