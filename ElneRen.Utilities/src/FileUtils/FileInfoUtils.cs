/*
 * Static wrappers over System.IO.File that read and set a file's creation and last-write times;
 * the File methods take and give these times in local time.
 */
using System;
using System.IO;

namespace ElneRen.Utilities.FileUtils
{
	public static class FileInfoUtils
	{
		public static DateTime GetCreationTime(string fileName) => File.GetCreationTime(fileName);

		public static void SetCreationTime(string fileName, DateTime creationTime) => File.SetCreationTime(fileName, creationTime);

		public static DateTime GetLastWriteTime(string fileName) => File.GetLastWriteTime(fileName);

		public static void SetLastWriteTime(string fileName, DateTime lastWriteTime) => File.SetLastWriteTime(fileName, lastWriteTime);
	}
}
