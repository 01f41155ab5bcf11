// Stand-in for Xamarin.Android.Support.v4 (ContextCompat, ActivityCompat): permission checks and
// requests go to the stand-in phone.
using Android.App;
using Android.Content;
using Android.Content.PM;
using StandIns;

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// Ignores context, unlike ContextCompat, which checks the permission for that context.
        /// </summary>
        public static Permission CheckSelfPermission(Context context, string permission) =>
            Phone.Current.Granted.Contains(permission) ? Permission.Granted : Permission.Denied;
    }
}

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) =>
            Phone.Current.RequestPermissions(activity, permissions, requestCode);
    }
}
