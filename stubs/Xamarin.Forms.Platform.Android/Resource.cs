// Stand-in for the generated Resource class of Xamarin.Forms.Platform.Android: the resource ids that the app's
// Resource.UpdateIdValues sets at launch. Not the library's own ids.
namespace Xamarin.Forms.Platform.Android
{
    public partial class Resource
    {
        public partial class Attribute
        {
            public static int actionBarSize;
        }
    }
}
