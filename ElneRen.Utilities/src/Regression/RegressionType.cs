/*
 * Three regression curve shapes to choose from: linear, logarithmic or power.
 */
namespace ElneRen.Utilities.Regression
{
 public enum RegressionType
 {
  Linear,
  Logarithmic,
  Power
 }
}
