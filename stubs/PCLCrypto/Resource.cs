// Stand-in for the generated Resource class of PCLCrypto: the resource ids that the app's
// Resource.UpdateIdValues sets at launch. Not the library's own ids.
namespace PCLCrypto
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName, Hello;
        }
    }
}
