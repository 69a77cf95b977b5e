/*
 * Declares an empty view model that adds no members to ViewModelBase.
 */
namespace ElneRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class ServiceHoles : ViewModelBase
    {
    }
}
