using System.Text;
using ElneRen.ElementUtils;
using ElneRen.Wpf.Extensions;
using Autodesk.Revit.DB;

namespace ElneRen.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {

        /// <summary>
        /// Sets the name of the given view.
        /// </summary>
        /// <param name="view">The view to rename.</param>
        /// <param name="name">The name that will be given to the view.</param>
        /// <param name="viewNamePrefix">Optional prefix to put infront of the given name when setting the view name.</param>
        /// <param name="tryToSetOtherNameIfFailedToSetPassedOne">
        /// If fails to set the given name it tries to set
        /// a "similar" name. Similar meaning if given name is named Front it will try to set
        /// Front N, where N indicates a new number. So if it already has a Front, Front 1 and Front 2 it will try to
        /// set name to Front 3.
        /// </param>
        /// <param name="addErrorsToLog">
        /// If the given name could not be set a new entry will be made to
        /// AssemblyErrorLog.
        /// </param>
        /// <returns>True if field was successfully updated. False if given value could not be assigned.</returns>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // The blank check is on the combined string, so a prefix alone is enough to
                // proceed.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        // clean up , if user has entered a viewname containing numbers at the end, remove those numbers so that when indexing names later the name is indexed correctly
                        string type = name;
                        string clean = type;
                        // Trailing digits are stripped to find the stem for numbering, e.g.
                        // "Front2" becomes "Front" and the next tries are "Front 1", "Front 2". At
                        // least one character is always kept, so "12" stays "12".
                        while (clean.Length > 1 && char.IsDigit(clean[clean.Length - 1]))
                        {
                            clean = clean.Substring(0, clean.Length - 1);
                        }
                        // At most 50 attempts; if all fail the view keeps whatever name the last
                        // call left it with.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                // try set current type name
                                view.SetViewName(viewNamePrefix + type);
                                // compare
                                if (view.GetViewName() == viewNamePrefix + type)
                                {
                                    // Stop as soon as the view reports the name that was just
                                    // tried.
                                    break;
                                }
                                // try with "index"
                                if (clean[clean.Length - 1] != ' ')
                                {
                                    clean += " ";
                                }
                                type = clean + i;
                            }
                            catch
                            {
                                // On an exception the number is appended to the raw name with no
                                // space, e.g. "Front2" then "Front21", which differs from the
                                // spaced stem form.
                                type = name + i;
                            }
                        }
                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }
                    // Checked against the requested name, not the variant, so a numbered fallback
                    // such as "Front 3" still logs a warning and returns false.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                        {
                            Forms.AssemblyErrorReport.AssemblyErrorLoger.Log(WorkshopDrawings.Assembly.Log.ReportItemType.BugFix, view, string.Format(Resources.ML.SmartAssembliesML.GetString(Resources.ML.SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        }
                        return false;
                    }
                }
            }
            catch { return false; }
            // Also reached when the view is null or prefix plus name is blank, so true does not by
            // itself prove the name was set.
            return true;
        }

    }
}
