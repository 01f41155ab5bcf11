// The stand-in phone (host stand-in): it reads the app's AndroidManifest.xml, keeps the
// device's state, runs one main thread with a message queue (the looper), launches the app's
// activities, answers intents, permission requests and dialogs, and shows what a user would see
// through Show (printed by the example, collected by the tests).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Xamarin.Essentials;

namespace StandIns
{
    public class Phone : SynchronizationContext
    {
        readonly Assembly app;
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly List<Activity> activities = new List<Activity>();
        readonly HashSet<string> declared;
        (Activity Activity, string[] Permissions, int Code)? permissionRequest;
        (Activity Activity, int Code)? locationDialog;
        NetworkAccess network = NetworkAccess.Internet;
        Thread mainThread;

        public static new Phone Current { get; private set; }

        // dataDir: the app-data folder, where the settings live; by default the setting
        // PHONE_DATA_DIR, else a folder under the user's local application data.
        public Phone(Assembly app, string dataDir = null)
        {
            this.app = app;
            var manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")).Root;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            PackageName = (string)manifest.Attribute("package");
            VersionName = (string)manifest.Attribute(android + "versionName");
            declared = manifest.Elements("uses-permission").Select(e => (string)e.Attribute(android + "name")).ToHashSet();
            DataDir = dataDir ?? Environment.GetEnvironmentVariable("PHONE_DATA_DIR")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "lannovia-phone");
            Current?.Close();
            Current = this;
        }

        public string PackageName { get; }
        public string VersionName { get; set; }
        public string DataDir { get; }
        public int Sdk { get; set; } = 28;
        public string Ssid { get; private set; }
        public string Bssid { get; private set; }
        public int Mhz { get; private set; }
        public bool LocationOn { get; set; } = true;
        public HashSet<string> Granted { get; } = new HashSet<string>();
        public List<string> Shown { get; } = new List<string>();
        public event Action<string> Showing;
        public IReadOnlyList<Activity> Activities => activities;
        public Context ApplicationContext { get; } = new Android.App.Application();
        internal Android.Webkit.CookieManager Cookies { get; private set; } = new Android.Webkit.CookieManager();
        internal AlertDialog Dialog { get; set; }
        internal Android.Webkit.WebView Page { get; set; }
        internal bool OnMainThread => Thread.CurrentThread == mainThread;

        public NetworkAccess Network
        {
            get => network;
            // Each change raises ConnectivityChanged on the main thread, as Android's broadcast does.
            set { network = value; Do(() => Connectivity.OnChanged(value)); }
        }

        public void SetWifi(string ssid, string bssid, int mhz) => (Ssid, Bssid, Mhz) = (ssid, bssid, mhz);

        public void Show(string text)
        {
            Shown.Add(text);
            Showing?.Invoke(text);
        }

        public override void Post(SendOrPostCallback d, object state) => Post(() => d(state));

        public void Post(Action action) => queue.Add(action);

        public void RunUntilIdle()
        {
            while (queue.TryTake(out var action))
                Run(action);
        }

        // Lets the phone run for that long, as background work posts back.
        public void Wait(int milliseconds)
        {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            for (TimeSpan left; (left = end - DateTime.UtcNow) > TimeSpan.Zero;)
            {
                if (queue.TryTake(out var action, left))
                    Run(action);
            }
            RunUntilIdle();
        }

        void Run(Action action)
        {
            var previous = SynchronizationContext.Current;
            mainThread = Thread.CurrentThread;
            SetSynchronizationContext(this);
            try
            {
                action();
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        void Do(Action action)
        {
            Post(action);
            RunUntilIdle();
        }

        // Creates the activity marked MainLauncher, then OnCreate and start.
        public void Launch() => Do(() =>
        {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
            var main = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Create(main, new Intent(ApplicationContext, main));
        });

        public void Sleep() => Do(() => activities.Last().PerformStop());

        public void Resume() => Do(() => activities.Last().PerformRestart());

        // The app goes to the background and is closed; what lived only in memory is gone.
        public void Restart()
        {
            Sleep();
            Close();
            Launch();
        }

        public void Close()
        {
            while (queue.TryTake(out _)) { }
            activities.Clear();
            // Every cookie is dropped, including those whose Set-Cookie gave an expiry. Android's
            // CookieManager keeps persistent cookies on disk across a restart of the app.
            Cookies = new Android.Webkit.CookieManager();
            Connectivity.Close();
            (Dialog, Page, permissionRequest, locationDialog) = (null, null, null, null);
        }

        // The page itself goes to url, as a tapped link does.
        public void Open(string url) => Do(() => Page.LoadUrl(url));

        public void Tap(int which) => Do(() => Dialog?.Click(which));

        public void Redirect(string uri) => Do(() => StartActivity(new Intent(Intent.ActionView).SetData(Android.Net.Uri.Parse(uri))));

        void Create(Type type, Intent intent)
        {
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activities.Add(activity);
            activity.PerformCreate();
            if (!activity.IsFinishing)
                activity.PerformStart();
        }

        // An explicit intent creates its activity, or with ClearTop|SingleTop brings back the
        // running one; ACTION_VIEW goes to the app activity whose filter matches the data, else
        // http(s) to the browser and market: to the store.
        internal void StartActivity(Intent intent)
        {
            if (intent.Component != null)
            {
                var running = activities.FindLastIndex(a => a.GetType() == intent.Component);
                // HasFlag needs both flags. With ClearTop alone, a new activity is created on top
                // and the others stay. Android would instead close the activities above the
                // running one and start it afresh.
                if (running >= 0 && intent.Flags.HasFlag(ActivityFlags.ClearTop | ActivityFlags.SingleTop))
                {
                    activities.RemoveRange(running + 1, activities.Count - running - 1);
                    activities[running].PerformNewIntent(intent);
                }
                else
                {
                    Create(intent.Component, intent);
                }
                return;
            }
            var data = intent.Data?.ToString() ?? "";
            var target = app.GetTypes().FirstOrDefault(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f =>
                f.Actions.Contains(intent.Action) && f.DataScheme == intent.Data?.Scheme && (f.DataPath == null || f.DataPath == intent.Data?.Path)));
            if (target != null)
                Create(target, intent);
            else if (data.StartsWith("http://") || data.StartsWith("https://"))
                Show("browser: " + data);
            else if (data.StartsWith("market:"))
                Show("store: " + data);
            else
                throw new InvalidOperationException("android.content.ActivityNotFoundException: no activity handles " + data);
        }

        internal void Finished(Activity activity) => activities.Remove(activity);

        internal void ShowDialog(AlertDialog dialog)
        {
            Dialog = dialog;
            Show("dialog: " + string.Join(" | ", new[] { dialog.Title }.Concat(dialog.Items)));
        }

        // A permission that the manifest doesn't declare is denied at once.
        internal void RequestPermissions(Activity activity, string[] permissions, int code)
        {
            // One undeclared permission makes the whole request denied, and permissions already in
            // Granted are asked again. Android denies only the undeclared ones, prompts for the
            // rest, and answers at once for those already granted.
            if (permissions.All(declared.Contains))
            {
                permissionRequest = (activity, permissions, code);
                foreach (var permission in permissions)
                    Show("permission: " + permission);
            }
            else
            {
                Post(() => activity.OnRequestPermissionsResult(code, permissions, permissions.Select(_ => Permission.Denied).ToArray()));
            }
        }

        public void Grant() => AnswerPermissions(true);

        public void Deny() => AnswerPermissions(false);

        void AnswerPermissions(bool grant) => Do(() =>
        {
            if (permissionRequest is var (activity, permissions, code))
            {
                permissionRequest = null;
                if (grant)
                    Granted.UnionWith(permissions);
                activity.OnRequestPermissionsResult(code, permissions, permissions.Select(_ => grant ? Permission.Granted : Permission.Denied).ToArray());
            }
        });

        internal void OpenLocationDialog(Activity activity, int code)
        {
            locationDialog = (activity, code);
            Show("location dialog");
        }

        public void Accept() => AnswerLocationDialog(true);

        public void Decline() => AnswerLocationDialog(false);

        void AnswerLocationDialog(bool accept) => Do(() =>
        {
            if (locationDialog is var (activity, code))
            {
                locationDialog = null;
                LocationOn |= accept;
                activity.PerformActivityResult(code, accept ? Result.Ok : Result.Canceled);
            }
        });
    }
}
