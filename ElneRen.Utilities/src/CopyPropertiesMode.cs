/*
 * Three ways to match properties when copying: by name, by match attribute, or both.
 */
namespace ElneRen.Utilities
{
 public enum CopyPropertiesMode
 {
  PropertyName,
  PropertyMatchAttribute,
  PropertyNameAndMathAttribute
 }
}
