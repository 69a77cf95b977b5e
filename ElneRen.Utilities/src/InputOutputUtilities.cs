/*
 * Static pass-throughs to Directory and File that check and create folders, delete files and copy
 * with overwrite. Directory.CreateDirectory also makes missing parent folders and does nothing
 * when the folder exists.
 */
using System.IO;

namespace ElneRen.Utilities
{
	public static class InputOutputUtilities
	{
		public static bool DirectoryExists(string path) => Directory.Exists(path);

		public static void CreateDirectory(string path) => Directory.CreateDirectory(path);

		public static void DeleteFile(string fileName) => File.Delete(fileName);

		/// <summary>
		/// Overwrites the destination when it exists.
		/// </summary>
		public static void CopyFile(string sourceFileName, string destFileName) => File.Copy(sourceFileName, destFileName, true);
	}
}
