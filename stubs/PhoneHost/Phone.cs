// Stand-in for the phone that hosts the app: it does what the Android or iOS head does for
// Xamarin.Forms (platform services, the UI thread, showing pages, answering alerts, passing on taps)
// and renders nothing. Alerts are answered from standard input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    public static class Phone
    {
        static readonly UiThread uiThread = new UiThread();
        static Application application;
        static NavigationPage navigation;
        static bool started;

        /// <summary>
        /// What Forms.Init does on the phone; call it before new App().
        /// </summary>
        public static void Start()
        {
            SynchronizationContext.SetSynchronizationContext(uiThread);
            if (started)
                return;
            started = true;
            Device.PlatformServices = new PlatformServices();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            MessagingCenter.Subscribe<Page, AlertArguments>(uiThread, Page.AlertSignalName, (page, alert) =>
            {
                Console.WriteLine($"Alert: {alert.Message} ({alert.Accept}/{alert.Cancel})");
                alert.SetResult(Console.ReadLine() == alert.Accept);
            });
        }

        /// <summary>
        /// What LoadApplication does: shows the app's MainPage, and again each time it is replaced.
        /// </summary>
        public static void Load(Application app)
        {
            application = app;
            app.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    ShowMainPage();
            };
            ShowMainPage();
            uiThread.RunUntilIdle();
        }

        /// <summary>
        /// The page on the screen: the top of the navigation stack.
        /// </summary>
        public static Page Shown => navigation?.CurrentPage ?? application?.MainPage;

        static void ShowMainPage()
        {
            navigation = application.MainPage as NavigationPage;
            if (navigation != null)
            {
                navigation.IsPlatformEnabled = true;
                navigation.Pushed += (sender, e) => Show(e.Page);
                navigation.Popped += (sender, e) => Show(Shown);
            }
            Show(Shown);
        }

        static void Show(Page page)
        {
            page.IsPlatformEnabled = true;
            page.SendAppearing();
        }

        /// <summary>
        /// Taps the Label with that text, or the Image with that file, on the page shown, and
        /// returns when the handlers have finished; what a handler throws reaches the caller.
        /// </summary>
        public static void Tap(string text)
        {
            var view = Views(Shown).FirstOrDefault(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Any()
                && ((v as Label)?.Text == text || ((v as Image)?.Source as FileImageSource)?.File == text));
            if (view == null)
                throw new InvalidOperationException($"Nothing to tap called \"{text}\" on {Shown.GetType().Name}");
            foreach (var recognizer in view.GestureRecognizers.OfType<TapGestureRecognizer>())
                recognizer.SendTapped(view);
            uiThread.RunUntilIdle();
        }

        /// <summary>
        /// Writes the page shown: its class, the navigation stack, its labels, its images and its
        /// WebView's address.
        /// </summary>
        public static void Describe()
        {
            var views = Views(Shown).ToList();
            Console.WriteLine($"[{Shown.GetType().Name}]");
            if (navigation != null)
                Console.WriteLine("  stack: " + string.Join(" > ", navigation.Navigation.NavigationStack.Select(p => p.GetType().Name)));
            Console.WriteLine("  labels: " + string.Join(" | ", views.OfType<Label>().Select(l => l.Text)));
            Console.WriteLine("  images: " + string.Join(" | ", views.OfType<Image>().Select(i => (i.Source as FileImageSource)?.File)));
            foreach (var web in views.OfType<WebView>())
                Console.WriteLine("  web: " + (web.Source as UrlWebViewSource)?.Url);
        }

        public static IEnumerable<View> Views(Element element)
        {
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                if (child is View view)
                    yield return view;
                foreach (var inner in Views(child))
                    yield return inner;
            }
        }

        /// <summary>
        /// The UI thread: runs posted work in order on the thread that taps, and counts the async
        /// void handlers still running so a tap waits for them.
        /// </summary>
        class UiThread : SynchronizationContext
        {
            readonly Queue<(SendOrPostCallback, object)> work = new Queue<(SendOrPostCallback, object)>();
            int running;

            public override void Post(SendOrPostCallback d, object state)
            {
                lock (work)
                {
                    work.Enqueue((d, state));
                    Monitor.Pulse(work);
                }
            }

            public override void Send(SendOrPostCallback d, object state) => d(state);

            public override void OperationStarted()
            {
                lock (work)
                    running++;
            }

            public override void OperationCompleted()
            {
                lock (work)
                {
                    running--;
                    Monitor.Pulse(work);
                }
            }

            public void RunUntilIdle()
            {
                while (true)
                {
                    (SendOrPostCallback callback, object state) next;
                    lock (work)
                    {
                        while (work.Count == 0 && running > 0)
                            Monitor.Wait(work);
                        if (work.Count == 0)
                            return;
                        next = work.Dequeue();
                    }
                    next.callback(next.state);
                }
            }
        }

        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => SynchronizationContext.Current != uiThread;

            public string RuntimePlatform => "Phone";

            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => uiThread.Post(_ => action(), null);

            public Ticker CreateTicker() => throw new NotSupportedException("The phone stand-in runs no animations.");

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => input.GetHashCode().ToString("x8");

            public string GetMD5Hash(string input) => GetHash(input);

            public Color GetNamedColor(string name) => Color.Default;

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("The phone stand-in loads nothing.");

            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("The phone stand-in stores nothing.");

            public void OpenUriAction(Uri uri) => Console.WriteLine($"Browser: {uri}");

            public void QuitApplication() { }

            public void StartTimer(TimeSpan interval, Func<bool> callback) { }
        }

        class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
