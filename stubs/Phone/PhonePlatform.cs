// Stand-in of the phone's platform (Xamarin.Forms platform services, a device): a main-thread
// loop, a ticker that really ticks so animations finish, timers, and the device's screen.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneStandIn
{
    /// <summary>The phone's main thread: one thread running what is posted to it, in order.</summary>
    public sealed class MainThread : SynchronizationContext
    {
        readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        readonly Stopwatch _clock = Stopwatch.StartNew();
        readonly Thread _thread;
        long _lastWork;
        int _running;

        public MainThread()
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        /// <summary>Runs after each piece of work, on this thread.</summary>
        public Action AfterEach { get; set; }

        public bool IsCurrent => Thread.CurrentThread == _thread;

        /// <summary>Milliseconds since the loop last ran something other than a ticker signal.</summary>
        public long QuietFor => _queue.Count > 0 || _running > 0 ? 0 : _clock.ElapsedMilliseconds - Interlocked.Read(ref _lastWork);

        public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsCurrent) d(state);
            else Invoke(() => { d(state); return 0; });
        }

        public void Enqueue(Action action) => _queue.Add(action);

        public T Invoke<T>(Func<T> func)
        {
            if (IsCurrent) return func();
            var done = new TaskCompletionSource<T>();
            Enqueue(() =>
            {
                try { done.SetResult(func()); }
                catch (Exception ex) { done.SetException(ex); }
            });
            return done.Task.GetAwaiter().GetResult();
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                Interlocked.Increment(ref _running);
                try
                {
                    action();
                    AfterEach?.Invoke();
                }
                finally
                {
                    Interlocked.Exchange(ref _lastWork, _clock.ElapsedMilliseconds);
                    Interlocked.Decrement(ref _running);
                }
            }
        }
    }

    /// <summary>Ticks every 16 ms on the main thread while an animation runs.</summary>
    sealed class PhoneTicker : Ticker
    {
        readonly MainThread _main;
        Timer _timer;

        public PhoneTicker(MainThread main) { _main = main; }

        public bool Running => _timer != null;

        protected override void EnableTimer()
        {
            var clock = Stopwatch.StartNew();
            _timer = new Timer(_ => _main.Post(__ => SendSignals((int) clock.ElapsedMilliseconds), null), null, 0, 16);
        }

        protected override void DisableTimer()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }

    sealed class PhoneDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// A fixed 1080 by 1920 pixel screen at scale 3 whatever the host, where a real device
        /// reports its own screen.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    sealed class PhoneSystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// An empty dictionary, where a Xamarin.Forms platform fills it with its device styles.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    sealed class PhonePlatformServices : IPlatformServices
    {
        static readonly HttpClient Http = new HttpClient();
        readonly MainThread _main;
        readonly Action _quit;

        public PhonePlatformServices(MainThread main, Action quit)
        {
            _main = main;
            _quit = quit;
        }

        public PhoneTicker Ticker { get; private set; }

        public bool IsInvokeRequired => !_main.IsCurrent;

        /// <summary>
        /// Always Android and the light theme, where a real device reports its own platform and
        /// follows the user's theme setting.
        /// </summary>
        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => _main.Enqueue(action);

        public Ticker CreateTicker() => Ticker = new PhoneTicker(_main);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            var hash = MD5.HashData(Encoding.UTF8.GetBytes(input));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Large: return 22;
                default: return 16;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Http.GetStreamAsync(uri, cancellationToken);

        /// <summary>
        /// Null here, where a platform returns a store for the app's files.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => null;

        /// <summary>
        /// Only writes the address to the console, where a phone opens it in another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine($"[phone] open {uri}");

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => _main.Enqueue(() =>
            {
                if (!callback()) timer.Dispose();
            }), null, interval, interval);
        }

        public void QuitApplication() => _quit();

        /// <summary>
        /// Every natively measured view gets a zero size, where a platform measures the native
        /// control.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            => new SizeRequest(new Size(0, 0));
    }
}
