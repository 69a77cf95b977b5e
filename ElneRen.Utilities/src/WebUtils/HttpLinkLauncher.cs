using System.Diagnostics;

namespace ElneRen.Utilities.WebUtils
{
	public static class HttpLinkLauncher
	{
		/// <summary>
		/// Opens the link with the program the system has for it, a web page in the browser.
		/// </summary>
		public static void OpenLink(string url)
		{
			Process.Start(url);
		}
	}
}
