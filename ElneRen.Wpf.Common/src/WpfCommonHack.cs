namespace ElneRen.Wpf.Common;

/*
 * Workaround for: XamlParseException: BAML: Cannot find type
 * https://stackoverflow.com/a/5860556
 * https://stackoverflow.com/a/13063700
 */
public class WpfCommonHack
{
}
