// Stand-in for Xamarin.Forms.Platform.Android: Forms.Init sets up the real Xamarin.Forms core
// for the stand-in phone, LoadApplication creates the page's registered WebView renderer, and
// the renderer base follows the element's Source on a native WebView.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using StandIns;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }

    public static class Forms
    {
        public static global::Android.Content.Context Context { get; private set; }

        public static void Init(global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => !Phone.Current.OnMainThread;
            public string RuntimePlatform => Device.Android;
            /// <summary>
            /// This stub always answers Light, while the real Android platform services read the
            /// night-mode bits of the current configuration and can report Dark.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => Phone.Current.Post(action);
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => GetMD5Hash(input);
            public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
            {
                NamedSize.Micro => 10,
                NamedSize.Small => 12,
                NamedSize.Large => 22,
                _ => 14,
            };
            public Color GetNamedColor(string name) => Color.Default;
            public void OpenUriAction(Uri uri) => Context.StartActivity(new global::Android.Content.Intent(global::Android.Content.Intent.ActionView).SetData(global::Android.Net.Uri.Parse(uri.AbsoluteUri)));
            public void QuitApplication() => Phone.Current.Close();
            /// <summary>
            /// This stub returns an empty size request for every view, while the real platform
            /// measures the view's native renderer.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

            public void StartTimer(TimeSpan interval, Func<bool> callback) =>
                Task.Delay(interval).ContinueWith(_ => Phone.Current.Post(() => { if (callback()) StartTimer(interval, callback); }));

            public Ticker CreateTicker() => throw new NotSupportedException("The stand-in phone draws no animations.");
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("The stand-in phone has no network.");
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("The stand-in phone has no isolated storage.");
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public class WebViewRenderer
    {
        readonly global::Android.Content.Context context;

        public WebViewRenderer() : this(Forms.Context) { }
        public WebViewRenderer(global::Android.Content.Context context) { this.context = context; }

        public global::Android.Webkit.WebView Control { get; private set; }
        public WebView Element { get; private set; }

        internal void SetElement(WebView element)
        {
            var old = Element;
            Element = element;
            OnElementChanged(new ElementChangedEventArgs<WebView>(old, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            if (e.OldElement != null)
            {
                e.OldElement.PropertyChanged -= OnElementPropertyChanged;
                ((IWebViewController)e.OldElement).ReloadRequested -= OnReloadRequested;
            }
            if (e.NewElement != null)
            {
                Control ??= new global::Android.Webkit.WebView(context);
                e.NewElement.PropertyChanged += OnElementPropertyChanged;
                ((IWebViewController)e.NewElement).ReloadRequested += OnReloadRequested;
                Load();
            }
        }

        void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == WebView.SourceProperty.PropertyName)
                Load();
        }

        void OnReloadRequested(object sender, EventArgs e) => Control.Reload();

        /// <summary>
        /// Only a UrlWebViewSource loads anything here; the real renderer also loads an
        /// HtmlWebViewSource's markup, which this stub leaves unshown.
        /// </summary>
        void Load()
        {
            if (Element.Source is UrlWebViewSource source)
                Control.LoadUrl(source.Url);
        }
    }

    public class FormsApplicationActivity : global::Android.App.Activity
    {
        Application application;

        protected void LoadApplication(Application application)
        {
            this.application = application;
            // A renderer is built only when the main page is a ContentPage whose Content is a
            // WebView, and it is attached to no view; the real activity renders the whole page
            // tree and sets it as the activity's content.
            if ((application.MainPage as ContentPage)?.Content is WebView webView)
            {
                var renderer = (WebViewRenderer)Activator.CreateInstance(Registrar.Registered.GetHandlerType(typeof(WebView)));
                renderer.SetElement(webView);
            }
        }

        protected override void OnStart() => application?.SendStart();
        protected override void OnRestart() => application?.SendResume();
        protected override void OnStop() => application?.SendSleep();
    }
}
