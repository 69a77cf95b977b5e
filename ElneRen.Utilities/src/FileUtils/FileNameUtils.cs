namespace ElneRen.Utilities.FileUtils
{
	public static class FileNameUtils
	{
		/// <summary>
		/// A name beside the file, for writing a copy before it replaces the file.
		/// </summary>
		public static string GetFileTempName(string fileName) => fileName + ".tmp";
	}
}
