// Stand-in for Google Play Services (Xamarin.GooglePlayServices.Location and its Base/Tasks):
// the location settings check asks the stand-in phone whether location is on.
using System;
using System.Threading.Tasks;
using Android.App;
using StandIns;

namespace Android.Gms.Common
{
    public static class CommonStatusCodes
    {
        public const int ResolutionRequired = 6;
    }
}

namespace Android.Gms.Common.Apis
{
    public class ApiException : Exception
    {
        public ApiException(int statusCode) : base(statusCode + ": API call failed") { StatusCode = statusCode; }
        public int StatusCode { get; }
    }

    // The user can fix the settings through a system dialog, which answers in OnActivityResult.
    public class ResolvableApiException : ApiException
    {
        public ResolvableApiException() : base(Android.Gms.Common.CommonStatusCodes.ResolutionRequired) { }

        public void StartResolutionForResult(Activity activity, int requestCode) => Phone.Current.OpenLocationDialog(activity, requestCode);
    }
}

namespace Android.Gms.Extensions
{
    public static class TasksExtensions { }
}

namespace Android.Gms.Location
{
    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;

        public LocationRequest SetPriority(int priority) => this;
    }

    public class LocationSettingsRequest : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public Builder AddLocationRequest(LocationRequest request) => this;
            public LocationSettingsRequest Build() => new LocationSettingsRequest();
        }
    }

    public class LocationSettingsResponse : Java.Lang.Object { }

    public class SettingsClient : Java.Lang.Object
    {
        // Completes on the main thread: when location is on, else with a ResolvableApiException.
        public Task<LocationSettingsResponse> CheckLocationSettingsAsync(LocationSettingsRequest request)
        {
            var result = new TaskCompletionSource<LocationSettingsResponse>();
            Phone.Current.Post(() =>
            {
                if (Phone.Current.LocationOn)
                    result.SetResult(new LocationSettingsResponse());
                else
                    result.SetException(new Android.Gms.Common.Apis.ResolvableApiException());
            });
            return result.Task;
        }
    }

    public static class LocationServices
    {
        public static SettingsClient GetSettingsClient(Activity activity) => new SettingsClient();
    }
}
