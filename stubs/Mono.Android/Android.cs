// Stand-in for Mono.Android's Android.* types that the app calls; each call goes to the
// stand-in phone (StandIns.Phone), which keeps the device's state.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using StandIns;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
        }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }

    public enum BuildVersionCodes { Lollipop = 21, OMr1 = 27 }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => (BuildVersionCodes)Phone.Current.Sdk;
        }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { SingleTop = 1 }

    [Flags]
    public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }

    public enum Permission { Denied = -1, Granted = 0 }

    public enum PackageInfoFlags { Activities = 1 }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// The flags are ignored, and an unknown package throws InvalidOperationException, unlike
        /// Android, which throws PackageManager.NameNotFoundException.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) =>
            packageName == Phone.Current.PackageName ? new PackageInfo { VersionName = Phone.Current.VersionName }
                : throw new InvalidOperationException("NameNotFoundException: " + packageName);
    }
}

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { ClearTop = 0x4000000, NewTask = 0x10000000, SingleTop = 0x20000000, NoHistory = 0x40000000 }

    public class Context : Java.Lang.Object
    {
        public const string WifiService = "wifi";

        public string PackageName => Phone.Current.PackageName;
        public PackageManager PackageManager => new PackageManager();

        /// <summary>
        /// Any name but the Wi-Fi service gives null here, unlike Android, which returns a manager
        /// for each system service it defines.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) =>
            name == WifiService ? new Android.Net.Wifi.WifiManager() : null;

        public void StartActivity(Intent intent) => Phone.Current.StartActivity(intent);
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        public Intent(string action) { Action = action; }
        public Intent(Context packageContext, Type type) { Component = type; }

        public string Action { get; }
        public Type Component { get; }
        public Android.Net.Uri Data { get; private set; }
        public ActivityFlags Flags { get; private set; }

        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
    }

    public class DialogClickEventArgs : EventArgs
    {
        internal DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class IntentSender : Java.Lang.Object
    {
        public class SendIntentException : Exception { }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string DataPath { get; set; }
    }

    public enum Result { Canceled = 0, Ok = -1 }

    public class Application : Context
    {
        public static Context Context => Phone.Current.ApplicationContext;
    }

    // The phone drives the lifecycle through the internal Perform... calls.
    public class Activity : Context
    {
        public Intent Intent { get; set; }
        public bool IsFinishing { get; private set; }

        /// <summary>
        /// These bodies are empty, so an override that skips the base call raises nothing here,
        /// unlike Android, which throws SuperNotCalledException for the lifecycle callbacks.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnStop() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public void Finish()
        {
            IsFinishing = true;
            Phone.Current.Finished(this);
        }

        internal void PerformCreate() => OnCreate(null);
        internal void PerformStart() => OnStart();
        internal void PerformRestart() => OnRestart();
        internal void PerformStop() => OnStop();
        internal void PerformNewIntent(Intent intent) { Intent = intent; OnNewIntent(intent); }
        /// <summary>
        /// The result's data intent is always null here, unlike Android, which passes the intent
        /// the finished activity set, if any.
        /// </summary>
        internal void PerformActivityResult(int requestCode, Result resultCode) => OnActivityResult(requestCode, resultCode, null);
    }

    public class AlertDialog : Java.Lang.Object
    {
        internal string Title;
        internal string[] Items;
        internal EventHandler<DialogClickEventArgs> Handler;

        internal void Click(int which)
        {
            Phone.Current.Dialog = null;
            Handler?.Invoke(this, new DialogClickEventArgs(which));
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title;
            string[] items;
            EventHandler<DialogClickEventArgs> handler;

            public Builder(Context context) { this.context = context; }

            public Builder SetTitle(string title) { this.title = title; return this; }
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { this.items = items; this.handler = handler; return this; }
            public AlertDialog Create() => new AlertDialog { Title = title, Items = items, Handler = handler };

            public AlertDialog Show()
            {
                var dialog = Create();
                Phone.Current.ShowDialog(dialog);
                return dialog;
            }
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        /// <summary>
        /// Built on System.Uri, so a relative or malformed string throws UriFormatException here
        /// and Path gives the escaped path, unlike Android's Uri, whose Scheme is null for a
        /// relative reference and whose Path is decoded.
        /// </summary>
        public string Scheme => new System.Uri(text).Scheme;
        public string Path => new System.Uri(text).AbsolutePath;

        public override string ToString() => text;
    }
}

namespace Android.Net.Wifi
{
    public class WifiInfo : Java.Lang.Object
    {
        public string SSID { get; internal set; }
        public string BSSID { get; internal set; }
        public int Frequency { get; internal set; }
    }

    // On API 27+ the name and BSSID of the network are withheld without the location permission
    // or with location off.
    public class WifiManager : Java.Lang.Object
    {
        public WifiInfo ConnectionInfo
        {
            get
            {
                var phone = Phone.Current;
                bool hidden = phone.Sdk >= 27 && (!phone.LocationOn || !phone.Granted.Contains(Manifest.Permission.AccessCoarseLocation));
                return phone.Ssid == null ? new WifiInfo { SSID = "<unknown ssid>", Frequency = -1 }
                    : new WifiInfo
                    {
                        SSID = hidden ? "<unknown ssid>" : "\"" + phone.Ssid + "\"",
                        BSSID = hidden ? "02:00:00:00:00:00" : phone.Bssid,
                        Frequency = phone.Mhz,
                    };
            }
        }
    }
}

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        public Context Context { get; }
    }
}

namespace Android.Widget
{
    public class AbsoluteLayout : Android.Views.View
    {
        public AbsoluteLayout(Context context) : base(context) { }
    }
}

namespace Android.Bluetooth
{
    public class BluetoothAdapter : Java.Lang.Object { }
}
