/*
 * Keeps string settings in the current AppDomain's named data slots, so code loaded into the same
 * domain can share them without passing values around. Each getter reads a fixed key through
 * GetValue, which falls back to the given default when the slot is empty or the read throws. Each
 * setter goes through SetValue, which ignores failures. InitAppDomain seeds the product and
 * sub-product keys that ApplicationData later reads to build folder paths. The Is… checks compare
 * the sub-product value against fixed names.
 */
using System;
using System.Windows.Forms;
using ElneRen.Utilities.WebUtils;
using ElneRen.ProgressBar;
using Ac.Products;

namespace ElneRen.Utilities.AppDomainUtils
{
	public class ConfigAppDomain
	{
		/// <summary>
		/// These key names are public and writable, so assigning a different string changes which
		/// slot later language and vendor calls use.
		/// </summary>
		public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
		public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
		public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

		public static string GetComponentLibaryPathToMetricOrImperial()
		{
			return GetValue("PelreLiaRevitBidExtentionsE33.LibraryPathFull", "");
		}
		public static void SetComponentLibaryPath(string path)
		{
			try
			{ 
				SetValue("PelreLiaRevitBidExtentionsE33.LibraryPath", path);
			}
			catch
			{
			}
		}
		public static string GetComponentLibaryPath()
		{
			return GetValue("PelreLiaRevitBidExtentionsE33.LibraryPath", "");
		}
		public static void SetComponentLibaryPathDomain(string path)
		{
			try
			{ 
				SetValue("ElneRen.Domain.LibraryPath", path);
			}
			catch
			{
			}
		}
		public static string GetComponentLibaryPathDomain()
		{
			try
			{
				return GetValue("ElneRen.Domain.LibraryPath", "");
			}
			catch
			{
			}
			return "";
		}
		public static string GetComponentDataFolderPathDomain()
		{
			try
			{
				return GetValue("Ac.Domain.DataFolderPath", "");
			}
			catch
			{
			}
			return "";
		}
		/// <summary>
		/// Stores the value under code in the current AppDomain; any exception is swallowed.
		/// Storing null makes GetValue return the default afterwards.
		/// </summary>
		public static void SetValue(string code, string value)
		{
			try
			{
				AppDomain.CurrentDomain.SetData(code, value);
			}
			catch
			{
			}
		}
		/// <summary>
		/// A stored object that is not a string is returned through ToString; a null slot or an
		/// exception yields defaulValue.
		/// </summary>
		public static string GetValue(string code, string defaulValue)
		{
			try
			{
				var value = AppDomain.CurrentDomain.GetData(code);
				if (value != null)
					return value.ToString();
				else
					return defaulValue;
			}
			catch
			{
			}
			return defaulValue;
		}

		/// <summary>
		/// Exact, case-sensitive match on "DOCUMENTATION" in either the main sub-product key or the
		/// CLT sub-product key.
		/// </summary>
		public static bool IsSmartDocumentation()
		{
			if(GetValue("ApplicationData_SubProductE33", "") == "DOCUMENTATION")
			{
				return true;
			}
			if(GetValue("ApplicationData_SubProductE33CLT", "") == "DOCUMENTATION")
			{
				return true;
			}

			return false;
		}
		/// <summary>
		/// True when the main sub-product key is exactly "CLT" or "OAK"; the CLT-specific key is
		/// not consulted here.
		/// </summary>
		public static bool IsWoodFramingClt()
		{
			if (GetValue("ApplicationData_SubProductE33", "") == "CLT" || GetValue("ApplicationData_SubProductE33", "") == "OAK" )
			{
				return true;
			}

			return false;
		}
		public static bool IsWoodFramingCltOrSmartDocumentation()
		{
			if (IsWoodFramingClt())
				return true;

			if (IsSmartDocumentation())
				return true;

			return false;
		}
		/// <summary>
		/// Sets the keys in order, hides the progress cancel button, then clears the active
		/// function. If any step throws, the remaining steps are skipped silently.
		/// </summary>
		public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE33, string ApplicationData_SubProductE33, string HelpURL)
		{
			try
			{
				SetValue("PelreLiaRevitBidExtentionsE33.LocalizationLanguage", LocalizationLanguage);
				SetValue("PelreLiaRevitBidExtentionsE33.HelpURL", HelpURL);
				SetValue("ApplicationData_ProductE33", ApplicationData_ProductE33);
				SetValue("ApplicationData_SubProductE33", ApplicationData_SubProductE33);
				Progress.HideCancelButton();
				SetValue("PelreLiaRevitBidExtentionsE33.ActiveFunction", "");
			}
			catch (Exception)
			{
			}
		}
		public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE33, string ApplicationData_SubProductE33, string HelpURL, string ComponentDisplayName)
		{
			InitAppDomain(LocalizationLanguage, ApplicationData_ProductE33, ApplicationData_SubProductE33, HelpURL);
			SetComponentDisplayName(ComponentDisplayName);
		}

		public static void SetComponentDisplayName(string ComponentDisplayName)
		{
			SetValue("PelreLiaRevitBidExtentionsE33.ComponentDisplayName", ComponentDisplayName);
		}

		public static void SetComponentName(string componentName)
		{
			SetValue("PelreLiaRevitBidExtentionsE33.ComponentName", componentName);
		}
		public static string GetComponentDisplayName()
		{
			return GetValue("PelreLiaRevitBidExtentionsE33.ComponentDisplayName", "");
		}

		public static void SetActiveFunction(string value)
		{
			SetValue("PelreLiaRevitBidExtentionsE33.ActiveFunction", value);
		}
		public static string GetActiveFunction()
		{
			return GetValue("PelreLiaRevitBidExtentionsE33.ActiveFunction", "");
		}
		public static string GetComponentName()
		{
			// Falls back to "tools4revit" when no component name was stored.
			return GetValue("PelreLiaRevitBidExtentionsE33.ComponentName", "tools4revit");
		}
		public static void SetDisplayVersion(string displayVersion)
		{
			SetValue("PelreLiaRevitBidExtentionsE33.DisplayVersion", displayVersion);
		}
		public static string GetDisplayVersion()
		{
			return GetValue("PelreLiaRevitBidExtentionsE33.DisplayVersion", "");
		}
		public static void SetComponentProgramDataForlder(string programDataForlder)
		{
			SetValue("PelreLiaRevitBidExtentionsE33.ProgramDataForlder", programDataForlder);
		}
		public static string GetComponentProgramDataForlder()
		{
			return GetValue("PelreLiaRevitBidExtentionsE33.ProgramDataForlder", "");
		}

		/// <summary>
		/// Opens the stored help URL; any exception from reading or launching it is ignored.
		/// </summary>
		public static void ShowHelp()
		{
			try
			{
				string url = GetHelpUrl();
				if (url != null)
				{
					HttpLinkLauncher.OpenLink(url);
				}
			}
			catch (Exception)
			{
			}
		}

		public static string GetHelpUrl(string defaultValue = "")
		{
			return GetValue("PelreLiaRevitBidExtentionsE33.HelpURL", defaultValue);
		}


		public static void SetComponentLibraryUnitType(string unitType)
		{
			try
			{
				SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
			}
			catch
			{
			}
		}
		public static string GetComponentLibraryUnitType()
		{
			try
			{
				return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
			}
			catch
			{
			}
			return "";
		}


		/// <summary>
		/// Looks up the component parameter keyed "AppGuid" and reads the slot named by its value
		/// plus "HelpUrl"; a value of abc reads key abcHelpUrl. Returns an empty string when the
		/// parameter or URL is missing or blank, or when anything throws.
		/// </summary>
		public static string GetHelpAdress(Component component)
		{
			try
			{                
                Parameter par = component.Parameters.Find(x => x.Key == "AppGuid");
                if (par != null && !string.IsNullOrWhiteSpace( par.Value))
				{
					string helpUrl = GetValue(par.Value+"HelpUrl","");
					if (!string.IsNullOrWhiteSpace(helpUrl))
					{
						return helpUrl;
					}			
				}
			}
			catch {}
			return string.Empty;
		}

		/// <summary>
		/// A null or blank language falls back to "en" before it is stored.
		/// </summary>
		public static void SetDesiredLanguage(string twoLetterIsoLanguage)
		{
			if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
				twoLetterIsoLanguage = "en";
			SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
		}
		public static string GetDesiredLanguage(string defaultValue = "en")
		{
			return GetValue(DesiredLanguageDomainKey, defaultValue);
		}

		public static string GetDockVendorDomainValue(string defaultValue)
		{
			return GetValue(SmartDockVendorDomainKey, defaultValue);
		}

		/// <summary>
		/// Falls back to "TOOLS 4 BIM" when no panel name was stored.
		/// </summary>
		public static string GetPanelNameBySmartDock()
		{
			return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
		}
	}
}
