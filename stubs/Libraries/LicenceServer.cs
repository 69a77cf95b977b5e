// Stand-in for the licence server that ElneRen.Licensing asks. The server cannot be had here, so
// this one always refuses.
namespace LicenceServer
{
    public static class LicenceServerClient
    {
        public static bool IsLicenceValid() => false;
    }
}
