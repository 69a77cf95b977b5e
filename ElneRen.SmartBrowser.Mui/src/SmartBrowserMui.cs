/*
 * Forwards localized string lookups and recursive control-text setting to Ac.Mui's Localization,
 * passing an assembly so that the lookups resolve against that assembly's resources.
 */
using System.Reflection;
using Ac.Mui;
using System.Runtime.CompilerServices;

namespace ElneRen.SmartBrowser.Mui
{
	public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps this method in its own stack frame, so the lookup uses this library's
        /// assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue= "")
        {
           return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
        /// <summary>
        /// NoInlining keeps this frame from being merged into the caller, so GetCallingAssembly
        /// returns the assembly that called this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
        }

        //Podobně jako SetWindowText pro formulář i pro všechny controly (do hloubky)
        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            Localization.SetControlsText(container);
        }
    }
}
