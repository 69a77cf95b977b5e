/*
 * Separate two-state success or failure outcomes for validating and for reading XML.
 */
namespace ElneRen.Utilities.XMLUtils
{
 public enum ValidationResult
 {
  Success,
  Failed
 }

 public enum ReadResult
 {
  Success,
  Failed
 }
}
