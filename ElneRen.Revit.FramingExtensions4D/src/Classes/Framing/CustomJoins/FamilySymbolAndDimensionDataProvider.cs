using ElneRen.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using ElneRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using ElneRen.Utilities;
using Autodesk.Revit.DB;

/// <summary>
/// Provides family symbols for custom framing joins.
/// </summary>
namespace ElneRen.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <inheritdoc />
    /// <summary>
    /// Provider of family symbol data and dimensions for custom joins.
    /// </summary>
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        /// <summary>
        /// Gets the family symbol with dimensions for custom item.
        /// </summary>
        /// <param name="groupItem">The groupping item.</param>
        /// <param name="doc">The Reivt document.</param>
        /// <param name="coreLayerWidth">Width of the core layer member in decimal feet.</param>
        /// <param name="connectingLayerWidth">Width of the connecting layer member in decimal feet.</param>
        /// <returns>
        /// Family symbol and dimensions.
        /// </returns>
        public FamilySymbolAndDimensionData GetCustomItemSymbol(
            CustomJoinItemWithType groupItem,
            Document doc,
            double coreLayerWidth,
            double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData familySymbolAndDimensionData;

            // A connecting width equal to zero, compared with tolerance, falls back to the core
            // layer width, as does any item not rotated 90° with automatic depth.
            if (groupItem.JoinItemDefinition.Rotate90 &&
                groupItem.JoinItemDefinition.RotatedPosition ==
                JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // Saved so the type definition's own setting can be put back once the symbol is
                // fetched.
                var isDepthDefinedByExternalSources = groupItem.TypeDefinition
                    .IsDepthDefinedByExternalSources;

                // The flag is forced on only for this GetSymbol call, which receives the
                // connecting layer width instead of the core layer width.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;

                familySymbolAndDimensionData = new FamilySymbolAndDimensionData(
                    groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));

                // Restored to the saved value, leaving the definition as found.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources =
                    isDepthDefinedByExternalSources;
            }
            else
            {
                familySymbolAndDimensionData = new FamilySymbolAndDimensionData(
                    groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }

            return familySymbolAndDimensionData;
        }
    }
}
