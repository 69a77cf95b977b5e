// Stand-in for the localization library (Ac.Mui): looks texts up in an assembly's string
// resources, falling back to the default, and sets the texts of a control tree from them.
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            return Find(assembly, code) ?? defaultValue;
        }

        public static string GetString(Assembly assembly, string name, object[] args)
        {
            return string.Format(Find(assembly, name) ?? name, args);
        }

        /// <summary>
        /// Every control below the container, all the way down, takes the text named by its Name
        /// in the container's assembly, where there is one.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control container, Assembly assembly)
        {
            foreach (Control control in container.Controls)
            {
                string text = Find(assembly, control.Name);
                if (text != null)
                    control.Text = text;
                SetControlsText(control, assembly);
            }
        }

        private static string Find(Assembly assembly, string code)
        {
            const string extension = ".resources";
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (!resource.EndsWith(extension))
                    continue;
                string text = new ResourceManager(resource.Substring(0, resource.Length - extension.Length), assembly).GetString(code);
                if (text != null)
                    return text;
            }
            return null;
        }
    }
}
