/*
 * Runs the protected start action only when Licenses.IsSpLicenceValid, given the caller's check
 * callback, returns true.
 */
using ElneRen.LoggingUtility.ExceptionHandlingForms;
using System;

namespace ElneRen.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the licence check or the start action are shown here and not
                // rethrown.
                ExceptionHandler.Show(ex);
            }
        }
    }
}
