using System;
using LicenceServer;

namespace ElneRen.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Asks the licence server; when it refuses, runs the given check once, which may bring
        /// the licence up to date, and asks again.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            if (LicenceServerClient.IsLicenceValid())
                return true;

            checkSoftwarePotentialLicencing();
            return LicenceServerClient.IsLicenceValid();
        }
    }
}
