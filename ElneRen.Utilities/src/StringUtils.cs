using System.IO;

namespace ElneRen.Utilities
{
	public static class StringUtils
	{
		/// <summary>
		/// Replaces each character that a file name may not hold with '_'. Backslashes stay, since
		/// callers split on them to create the sub-folders that the name holds.
		/// </summary>
		public static string PrepareFileName(string fileName)
		{
			foreach (char c in Path.GetInvalidFileNameChars())
			{
				if (c != '\\')
					fileName = fileName.Replace(c, '_');
			}
			return fileName;
		}
	}
}
