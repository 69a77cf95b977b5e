/*
 * Resolves file and folder paths under the user's roaming application-data folder. The product and
 * sub-product folder names come from AppDomain data through ConfigAppDomain, with Resources values
 * as defaults. Most resolvers create missing folders one level at a time. When the target file
 * already exists, they apply a FileExistsAction: keep the file, delete it, or pick a free indexed
 * name. Most XML serialize, deserialize, delete, rename and copy helpers build their paths through
 * these resolvers. Two methods add or remove entries in Revit's library path table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ElneRen.Utilities.Properties;
using ElneRen.Utilities.SerializationUtils;
using Autodesk.Revit.UI;

namespace ElneRen.Utilities.AppDomainUtils
{
	public class ApplicationData
	{
		/// <summary>
		/// Decides what a resolver does when the target file already exists. None returns the path
		/// unchanged and Delete removes the file. AddIndex returns the first free name made by
		/// appending 1, 2, … to the base name. DeleteOrAddIndex tries to delete and falls back to
		/// an indexed name only when the delete throws.
		/// </summary>
		public enum FileExistsAction
		{
			None,
			Delete,
			DeleteOrAddIndex,
			AddIndex
		}

		/// <summary>
		/// Maps true to FileExistsAction.Delete and false to None; the tools-folder overload below
		/// uses the same mapping.
		/// </summary>
		public static string GetFileName(string FileName, bool DeleteIfExist)
		{
			return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}
		public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
		{
			return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
		}

		/// <summary>
		/// Returns &lt;AppData&gt;\&lt;product&gt;\&lt;sub-product&gt; without creating it.
		/// </summary>
		public static string GetApplicationDataAndToolFolder()
		{
			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string productE33 = ConfigAppDomain.GetValue("ApplicationData_ProductE33", Resources.ApplicationData_ProductE33);
			string subProductE33 = ConfigAppDomain.GetValue("ApplicationData_SubProductE33", Resources.ApplicationData_SubProductE33);
			// When the ApplicationData_SubProductE33_HACK key is set, it overrides the sub-product
			// chosen above; otherwise the earlier value passes through as the default.
			subProductE33 = ConfigAppDomain.GetValue("ApplicationData_SubProductE33_HACK", subProductE33);
			string tempFolderProjectSpecificFiles = Path.Combine(productE33, subProductE33);

			return Path.Combine(applicationData, tempFolderProjectSpecificFiles);
		}
		/// <summary>
		/// Appends folderName to the folder from the parameterless GetApplicationDataAndToolFolder
		/// and, by default, creates it if it is missing.
		/// </summary>
		public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
		{
			string applicationData = GetApplicationDataAndToolFolder();
			applicationData = Path.Combine(applicationData, folderName);
			if (createIfNotExist && !InputOutputUtilities.DirectoryExists(applicationData))
			{
				InputOutputUtilities.CreateDirectory(applicationData);
			}
			return applicationData;
		}

		/// <summary>
		/// Uses toolName in place of the sub-product, giving
		/// &lt;AppData&gt;\&lt;product&gt;\&lt;toolName&gt;; the folder is created only when
		/// createIfNotExist is true.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
		{
			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string productE33 = ConfigAppDomain.GetValue("ApplicationData_ProductE33", Resources.ApplicationData_ProductE33);
			string tempFolderProjectSpecificFiles = Path.Combine(productE33, toolName);
			string path = Path.Combine(applicationData, tempFolderProjectSpecificFiles);
			if(createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
			{
				InputOutputUtilities.CreateDirectory(path);
			}
			return path;
		}
		/// <summary>
		/// Builds &lt;AppData&gt;\t4rName\toolWithVersionName directly, with no AppDomain lookup
		/// and no folder creation.
		/// </summary>
		public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
		}

		/// <summary>
		/// Returns only &lt;AppData&gt;\&lt;product&gt;, without creating it.
		/// </summary>
		public static string GetApplicationData()
		{
			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string productE33 = ConfigAppDomain.GetValue("ApplicationData_ProductE33", Resources.ApplicationData_ProductE33);

			return Path.Combine(applicationData, productE33);
		}
		
		/// <summary>
		/// Main resolver for files under &lt;AppData&gt;\&lt;product&gt;\&lt;sub-product&gt;; the
		/// bool overloads and most XML helpers below call it.
		/// </summary>
		public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
		{
			FileName = StringUtils.PrepareFileName(FileName);

			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string tempSubProductE33 = Resources.ApplicationData_SubProductE33;
			string productE33 = ConfigAppDomain.GetValue("ApplicationData_ProductE33", Resources.ApplicationData_ProductE33);
			string subProductE33 = ConfigAppDomain.GetValue("ApplicationData_SubProductE33", tempSubProductE33);
			// For the variants detected by IsWoodFramingCltOrSmartDocumentation, the sub-product
			// comes from the StaticFolder key instead, still defaulting to the resource value; the
			// HACK key below can override either choice.
			if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
			{
				subProductE33 = ConfigAppDomain.GetValue("ApplicationData_SubProductE33StaticFolder", tempSubProductE33);
			}
			subProductE33 = ConfigAppDomain.GetValue("ApplicationData_SubProductE33_HACK", subProductE33);

			string tempFolderProjectSpecificFiles = Path.Combine(productE33, subProductE33);

			// FileName may carry subfolders, so it is combined with the product path and then
			// split into directory and name, which moves those subfolders into the folder.
			// Example: product P, sub-product S and FileName Reports\a.xml give folder
			// <AppData>\P\S\Reports and file a.xml.
			string tempFullPath = Path.Combine(tempFolderProjectSpecificFiles, FileName);

			string fileName = Path.GetFileName(tempFullPath);

			tempFolderProjectSpecificFiles = Path.GetDirectoryName(tempFullPath);

			string folder = Path.Combine(applicationData, tempFolderProjectSpecificFiles);


			if (!Directory.Exists(folder))
			{
				// Splits the relative part on backslashes and creates each missing level in turn
				// under AppData, so several nested levels can be created at once.
				string[] folders = tempFolderProjectSpecificFiles.Split('\\');

				string folderTest = applicationData;
				foreach (string folder1 in folders)
				{
					folderTest = Path.Combine(folderTest, folder1);
					if (!Directory.Exists(folderTest))
					{
						Directory.CreateDirectory(folderTest);
					}
				}
			}

			string fileName2 = folder + @"\" + fileName;
			if (File.Exists(fileName2))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fileName2);
						break;
					// If the existing file cannot be deleted, for instance because it is open, the
					// exception is caught and a free indexed name is chosen instead. Example:
					// data.xml is locked and data1.xml is present, so data2.xml is returned.
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fileName2);
						}
						catch (Exception)
						{
							int tempIndex = 1;
							do
							{
								// GetFileNameWithoutExtension drops any subfolder part of
								// FileName, so the indexed name is combined with the resolved
								// folder.
								string tempFileName = Path.GetFileNameWithoutExtension(FileName) + tempIndex.ToString() + Path.GetExtension(FileName);
								fileName2 = Path.Combine(folder, tempFileName);
								tempIndex++;
							} while (File.Exists(fileName2));
						}
						break;
					// Leaves the existing file untouched and probes name1, name2, … until
					// File.Exists returns false.
					case FileExistsAction.AddIndex:
						int tempIndex2 = 1;
						do
						{
							string tempFileName = Path.GetFileNameWithoutExtension(FileName) + tempIndex2.ToString() + Path.GetExtension(FileName);
							fileName2 = Path.Combine(folder, tempFileName);
							tempIndex2++;
						} while (File.Exists(fileName2));
						break;
				}
			}

			return fileName2;
		}
		/// <summary>
		/// Resolves a file under the local, non-roaming application-data folder. Only
		/// FileExistsAction.Delete has an effect here; other actions return the path unchanged.
		/// </summary>
		public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
		{
			string sUserLocal = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			string tempFolderProjectSpecificFiles = Path.Combine(sUserLocal, Folder);

			if (!Directory.Exists(tempFolderProjectSpecificFiles))
			{
				// Creates each backslash-separated level of Folder under the local folder.
				string[] folders = Folder.Split('\\');

				string folder1 = sUserLocal;
				for (int index = 0; index <= folders.Length - 1; index++)
				{
					folder1 = folder1 + @"\" + folders[index];
					if (!Directory.Exists(folder1))
					{
						Directory.CreateDirectory(folder1);
					}
				}
			}

			string fileName = Path.Combine(tempFolderProjectSpecificFiles, FileName);
			if (File.Exists(fileName))
			{
				if (fileExistsAction == FileExistsAction.Delete)
					InputOutputUtilities.DeleteFile(fileName);
			}

			return fileName;
		}


		/// <summary>
		/// Treats Folder as a full path. Folder and any subfolders named in FileName are created
		/// only in the branch where Folder does not exist yet.
		/// </summary>
		public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)     
		{
			string tempFolderProjectSpecificFiles = Folder;

			if (!Directory.Exists(tempFolderProjectSpecificFiles))
			{
				Directory.CreateDirectory(tempFolderProjectSpecificFiles);
				string[] folders = FileName.Split('\\');

				string folder1 = Folder;
				// The loop stops one segment short so the file name itself is not created as a
				// folder; for sub\x.txt only Folder\sub is made.
				for (int index = 0; index < folders.Length - 1; index++)
				{
					folder1 = folder1 + @"\" + folders[index];
					if (!Directory.Exists(folder1))
					{
						Directory.CreateDirectory(folder1);
					}
				}
			}

			// Existing-file handling matches GetFileName, with indexed names combined with Folder
			// itself.
			string fileName = tempFolderProjectSpecificFiles + @"\" + FileName;
			if (File.Exists(fileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fileName);
						}
						catch (Exception)
						{
							int tempIndex = 1;
							do
							{
								string tempFileName = Path.GetFileNameWithoutExtension(FileName) + tempIndex.ToString() + Path.GetExtension(FileName);
								fileName = Path.Combine(tempFolderProjectSpecificFiles, tempFileName);
								tempIndex++;
							} while (File.Exists(fileName));
						}
						break;
					case FileExistsAction.AddIndex:
						int tempIndex2 = 1;
						do
						{
							string tempFileName = Path.GetFileNameWithoutExtension(FileName) + tempIndex2.ToString() + Path.GetExtension(FileName);
							fileName = Path.Combine(tempFolderProjectSpecificFiles, tempFileName);
							tempIndex2++;
						} while (File.Exists(fileName));
						break;
				}
			}

			return fileName;
		}

		/// <summary>
		/// Returns just the product folder name, not a path.
		/// </summary>
		public static string GetToolNameFolderName()
		{
			return ConfigAppDomain.GetValue("ApplicationData_ProductE33", Resources.ApplicationData_ProductE33);
		}


		/// <summary>
		/// Creates each level of FolderName under Folder and returns the combined path; folders
		/// that already exist are left as they are.
		/// </summary>
		public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
		{
			string tempFolderProjectSpecificFiles = Path.Combine(Folder, FolderName);

			if (!Directory.Exists(tempFolderProjectSpecificFiles))
			{
				string[] folders = FolderName.Split('\\');

				string folder1 = Folder;
				for (int index = 0; index <= folders.Length - 1; index++)
				{
					folder1 = folder1 + @"\" + folders[index];
					if (!Directory.Exists(folder1))
					{
						Directory.CreateDirectory(folder1);
					}
				}
			}
			return tempFolderProjectSpecificFiles;
		}

		/// <summary>
		/// Works like GetFileName, but the file sits directly in &lt;AppData&gt;\&lt;product&gt;
		/// with no sub-product level, and FileName is used as given.
		/// </summary>
		public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
		{
			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string productE33 = ConfigAppDomain.GetValue("ApplicationData_ProductE33", Resources.ApplicationData_ProductE33);

			string tempFolderProjectSpecificFiles = Path.Combine(applicationData, productE33);

			if (!Directory.Exists(tempFolderProjectSpecificFiles))
			{
				// The product name may itself contain backslashes, so each level is created
				// separately.
				string[] folders = productE33.Split('\\');

				string folder1 = applicationData;
				for (int index = 0; index <= folders.Length - 1; index++)
				{
					folder1 = folder1 + @"\" + folders[index];
					if (!Directory.Exists(folder1))
					{
						Directory.CreateDirectory(folder1);
					}
				}
			}

			string fileName = tempFolderProjectSpecificFiles + @"\" + FileName;
			if (File.Exists(fileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fileName);
						}
						catch (Exception)
						{
							int tempIndex = 1;
							do
							{
								string tempFileName = Path.GetFileNameWithoutExtension(FileName) + tempIndex.ToString() + Path.GetExtension(FileName);
								fileName = Path.Combine(tempFolderProjectSpecificFiles, tempFileName);
								tempIndex++;
							} while (File.Exists(fileName));
						}
						break;
					case FileExistsAction.AddIndex:
						int tempIndex2 = 1;
						do
						{
							string tempFileName = Path.GetFileNameWithoutExtension(FileName) + tempIndex2.ToString() + Path.GetExtension(FileName);
							fileName = Path.Combine(tempFolderProjectSpecificFiles, tempFileName);
							tempIndex2++;
						} while (File.Exists(fileName));
						break;
				}
			}

			return fileName;
		}
		/// <summary>
		/// Resolves the name with delete-if-exists, so any previous file is removed before the new
		/// XML is written.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName)
		{
			string fileName = GetFileName(sFileName, true);
			Serializer.SerializeXml(oSerializationObject, fileName);
		}

		/// <summary>
		/// Writes under &lt;AppData&gt;\productFolder\subProductFolder, bypassing the AppDomain
		/// product keys. The folders are created level by level, and any existing file is deleted
		/// first through GetFullPath.
		/// </summary>
		public static void SerializeXml(Object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
		{
			string temp = Path.Combine(productFolder, subProductFolder);

			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string nameOfPath = Path.Combine(applicationData, temp);

			if (!Directory.Exists(nameOfPath))
			{
				string[] folders = temp.Split('\\');

				string folder1 = applicationData;
				for (int index = 0; index <= folders.Length - 1; index++)
				{
					folder1 = folder1 + @"\" + folders[index];
					if (!Directory.Exists(folder1))
					{
						Directory.CreateDirectory(folder1);
					}
				}
			}

			string fileNameFull = GetFullPath(nameOfPath, sFileName, FileExistsAction.Delete);

			Serializer.SerializeXml(oSerializationObject, fileNameFull);
		}

		public static void DeleteFile(string sFileName)
		{
			// Resolving the name also creates any missing folders under AppData.
			string fileName = GetFileName(sFileName, true);
			InputOutputUtilities.DeleteFile(fileName);
		}

		/// <summary>
		/// Returns null when the file does not exist; resolving the name still creates missing
		/// folders.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName)
		{
			string fileName = GetFileName(sFileName, false);
			if(File.Exists(fileName))
				return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
			return null;
		}

		/// <summary>
		/// Unlike the overload above, this creates no folders; it returns null when the file is
		/// missing.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
		{
			string temp = Path.Combine(productFolder, subProductFolder);
			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string nameOfPath = Path.Combine(applicationData, temp);

			string fileNameFull = GetFullPath(nameOfPath, sFileName, FileExistsAction.None);
			if (File.Exists(fileNameFull))
				return Serializer.DeserializeXml(oSerializationClass, fileNameFull, false, false);

			return null;
		}

		/// <summary>
		/// Returns the full path only; nothing is created or deleted.
		/// </summary>
		public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
		{
			string temp = Path.Combine(productFolder, subProductFolder);
			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string nameOfPath = Path.Combine(applicationData, temp);

			return GetFullPath(nameOfPath, sFileName, FileExistsAction.None);
		}

		/// <summary>
		/// Joins folder and FileName with a backslash and applies fileExistsAction, without
		/// creating any folders.
		/// </summary>
		public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
		{
			string fileName = folder + @"\" + FileName;
			if (File.Exists(fileName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fileName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fileName);
						}
						catch (Exception)
						{
							int tempIndex = 1;
							do
							{
								string tempFileName = Path.GetFileNameWithoutExtension(FileName) + tempIndex.ToString() + Path.GetExtension(FileName);
								fileName = Path.Combine(folder, tempFileName);
								tempIndex++;
							} while (File.Exists(fileName));
						}
						break;
					case FileExistsAction.AddIndex:
						int tempIndex2 = 1;
						do
						{
							string tempFileName = Path.GetFileNameWithoutExtension(FileName) + tempIndex2.ToString() + Path.GetExtension(FileName);
							fileName = Path.Combine(folder, tempFileName);
							tempIndex2++;
						} while (File.Exists(fileName));
						break;
				}
			}
			return fileName;
		}

		/// <summary>
		/// Probes write access by creating, writing and deleting test_Permissions.txt. The folder
		/// comes straight from the Resources values, not from AppDomain overrides. When that folder
		/// is missing, the AppData root is probed instead. Any exception yields false.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder()
		{
			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			string productE33 = Path.Combine(Resources.ApplicationData_ProductE33, Resources.ApplicationData_SubProductE33);
			string tempFolderProjectSpecificFiles = Path.Combine(applicationData, productE33);

			string fileName = tempFolderProjectSpecificFiles + @"\test_Permissions.txt";

			if (Directory.Exists(tempFolderProjectSpecificFiles))
			{
				try
				{ 
					// FileMode.Create overwrites a leftover test file instead of failing.
					using (FileStream sourceStream = new FileStream(fileName, FileMode.Create))
					{
						TextWriter tw = new StreamWriter(sourceStream);
						tw.WriteLine("some text");

						tw.Close();
					}
					File.Delete(fileName);
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch(Exception)
				{
					return false;
				}
			}
			else
			{
				fileName = applicationData + @"\test_Permissions.txt";
				
				try
				{ 
					using (FileStream sourceStream = new FileStream(fileName, FileMode.Create))
					{
						TextWriter tw = new StreamWriter(sourceStream);
						tw.WriteLine("sometext");

						tw.Close();
					}

					File.Delete(fileName);
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Runs the same probe for a given folder; when the folder does not exist, no probe is made
		/// and true is returned.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
		{
			string fileName = folder + @"\test_Permissions.txt";
			
			if (Directory.Exists(folder))
			{
				try
				{
					using (FileStream sourceStream = new FileStream(fileName, FileMode.Create))
					{
						TextWriter tw = new StreamWriter(sourceStream);
						tw.WriteLine("some text");

						tw.Close();
					}
					File.Delete(fileName);
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Any exception while resolving or deserializing yields null, the same result as a missing
		/// file.
		/// </summary>
		public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
		{
			try
			{
				string fileName = GetFileName(sFileName, false);
				if (File.Exists(fileName))
				{ 
					return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
				}
				else
				{
					return null;
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Reads from a full path with no folder logic. useCanDeserializeToCheck is passed on as
		/// Serializer's last argument, and null is returned when the file is missing.
		/// </summary>
		public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
		{
			if (File.Exists(fullPath))
			{
				return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck );
			}
			return null;
		}

		public static string GetFilePath(string sFileName)
		{
			return GetFileName(sFileName, false);
		}

		/// <summary>
		/// Moves a file between two names resolved by GetFileName by copying and then deleting. The
		/// target is resolved with delete-if-exists, so Copy does not meet an existing file. Every
		/// exception is swallowed, so a failed copy leaves the old file in place.
		/// </summary>
		public static void RenameFile(string pathOld, string pathNew)
		{
			try
			{
				string temp1 = GetFileName(pathOld, false);
				string temp2 = GetFileName(pathNew, true);
				System.IO.File.Copy(temp1, temp2);
				System.IO.File.Delete(temp1);
			}
			catch (System.Exception)
			{
			}
		}

		public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
		{
			Serializer.SerializeXml(oSerializationObject, fullPath);
		}

		/// <summary>
		/// When the target exists, the object is written to a temp file, which gets the original
		/// creation and last-write times and is then copied over the target. Any failure falls back
		/// to writing the target directly, which keeps no dates.
		/// </summary>
		public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
		{
			if (File.Exists(fullPath))
			{
				try
				{
					string tempFile = ElneRen.Utilities.FileUtils.FileNameUtils.GetFileTempName(fullPath);
					DateTime lastWriteTime = ElneRen.Utilities.FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
					DateTime creationTime = ElneRen.Utilities.FileUtils.FileInfoUtils.GetCreationTime(fullPath);
					Serializer.SerializeXml(oSerializationObject, tempFile);

					ElneRen.Utilities.FileUtils.FileInfoUtils.SetCreationTime(tempFile, creationTime);
					ElneRen.Utilities.FileUtils.FileInfoUtils.SetLastWriteTime(tempFile, lastWriteTime);

					InputOutputUtilities.CopyFile(tempFile, fullPath);
					InputOutputUtilities.DeleteFile(tempFile);
				}
				catch
				{
					Serializer.SerializeXml(oSerializationObject, fullPath);
				}
			}
			else
			{
				Serializer.SerializeXml(oSerializationObject, fullPath);
			}
		}

		public static string GetFolderPath(string productFolder, string subProductFolder)
		{
			string temp = Path.Combine(productFolder, subProductFolder);
			string applicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

			return Path.Combine(applicationData, temp);
		}

		/// <summary>
		/// Any exception from the delete is ignored.
		/// </summary>
		public static void DeleteFileByFullPath(string fullPath)
		{
			try
			{
				System.IO.File.Delete(fullPath);
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Copies a file into the resolved AppData location, deleting any existing file there
		/// first. Returns the resolved path, or an empty string if the copy throws.
		/// </summary>
		public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
		{
			string temp = GetFileName(destinationFileName, true);
			try
			{
				File.Copy(sourceFullFileName, temp);
				return temp;
			}
			catch
			{
			}

			return string.Empty;
		}

		/// <summary>
		/// Registers libraryPath in Revit under the key "T4B " + displayName. Entries keyed by the
		/// bare name and by the T4B and T4R prefixes are removed first, and the table is read again
		/// afterwards.
		/// </summary>
		public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
		{
			RemoveFromLibraryPath(application, displayName);

			var paths = application.ControlledApplication.GetLibraryPaths();
			displayName = "T4B " + displayName;
			// If the prefixed key is still present, it is replaced only when its path differs;
			// SetLibraryPaths is not called when the path already matches.
			foreach (var item in paths)
			{
				if (item.Key.Equals(displayName))
				{
					if (!item.Value.Equals(libraryPath))
					{
						paths.Remove(item);
						paths.Add(displayName, libraryPath);
						application.ControlledApplication.SetLibraryPaths(paths);
					}
					return;
				}
			}

			paths.Add(displayName, libraryPath);
			application.ControlledApplication.SetLibraryPaths(paths);
		}

		public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
		{
		}

		/// <summary>
		/// Removes the bare, "T4B " and "T4R " forms of displayName from Revit's library paths. The
		/// table is written back only when an entry was removed, and any exception is ignored.
		/// </summary>
		public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
		{
			try
			{
				var paths = application.ControlledApplication.GetLibraryPaths();
				string tempResult1 = "T4B " + displayName;
				bool changed = false;
				if (paths.ContainsKey(displayName))
				{
					paths.Remove(displayName);
					changed = true;
				}
				if (paths.ContainsKey(tempResult1))
				{
					paths.Remove(tempResult1);
					changed = true;
				}

				tempResult1 = "T4R " + displayName;
				if (paths.ContainsKey(tempResult1))
				{
					paths.Remove(tempResult1);
					changed = true;
				}

				if (changed)
					application.ControlledApplication.SetLibraryPaths(paths);
			}
			catch 
			{

			}
		}
	}
}
