using Android.App;
using Plugin.Settings;
using System;
using System.Globalization;

namespace LannoVia.Droid.AuditApp
{
    /// <summary>
    /// Asks for a Play Store rating once the app has been used UsesUntilPrompt times and
    /// TimeUntilPrompt has passed since the first counted use. The counts are kept with
    /// CrossSettings, so they outlive a restart.
    /// </summary>
    public class AndroidPlaystoreAudit
    {
        const string UsesKey = "AndroidPlaystoreAudit.Uses";
        const string FirstUseKey = "AndroidPlaystoreAudit.FirstUse";
        const string VersionKey = "AndroidPlaystoreAudit.Version";
        const string DoneKey = "AndroidPlaystoreAudit.Done";

        public static AndroidPlaystoreAudit Instance { get; } = new AndroidPlaystoreAudit();

        public int UsesUntilPrompt { get; set; }

        public TimeSpan TimeUntilPrompt { get; set; }

        /// <summary>
        /// When false, a new app version starts the count again and asks again.
        /// </summary>
        public bool IgnoreAppVersions { get; set; }

        /// <summary>
        /// showWithoutChecks shows the prompt whatever the counts say; countUse counts this run
        /// as a use.
        /// </summary>
        public void Run(Activity activity, bool showWithoutChecks, bool countUse)
        {
            var settings = CrossSettings.Current;
            if (!IgnoreAppVersions)
            {
                var version = activity.PackageManager.GetPackageInfo(activity.PackageName, 0).VersionName;
                if (settings.GetValueOrDefault(VersionKey, (string)null) != version)
                {
                    settings.AddOrUpdateValue(VersionKey, version);
                    settings.AddOrUpdateValue(DoneKey, false);
                    StartCount();
                }
            }

            var uses = settings.GetValueOrDefault(UsesKey, 0);
            if (countUse)
            {
                settings.AddOrUpdateValue(UsesKey, ++uses);
            }
            var firstUse = settings.GetValueOrDefault(FirstUseKey, (string)null);
            if (firstUse == null)
            {
                firstUse = DateTime.UtcNow.ToString("o");
                settings.AddOrUpdateValue(FirstUseKey, firstUse);
            }

            var due = !settings.GetValueOrDefault(DoneKey, false) && uses >= UsesUntilPrompt
                && DateTime.UtcNow - DateTime.Parse(firstUse, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) >= TimeUntilPrompt;
            if (showWithoutChecks || due)
            {
                AndroidAuditUtils.ShowPrompt(activity, "Rate lannoVia", new[] { "Rate now", "Remind me later", "Don't remind me" }, selected =>
                {
                    switch (selected)
                    {
                        case 0:
                            settings.AddOrUpdateValue(DoneKey, true);
                            AndroidAuditUtils.OpenAppStore(activity);
                            break;
                        case 1:
                            StartCount();
                            break;
                        case 2:
                            settings.AddOrUpdateValue(DoneKey, true);
                            break;
                    }
                });
            }
        }

        static void StartCount()
        {
            CrossSettings.Current.AddOrUpdateValue(UsesKey, 0);
            CrossSettings.Current.AddOrUpdateValue(FirstUseKey, DateTime.UtcNow.ToString("o"));
        }
    }
}
