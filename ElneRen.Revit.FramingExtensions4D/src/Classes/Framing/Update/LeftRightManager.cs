/*
 * Holds fixed left and right segment counts and reports whether a single segment stands alone on
 * just one side.
 */
namespace ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {
        int _leftSegmentsCount;
        int _rightSegmentsCount;

        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount = leftSegmentsCount;
            _rightSegmentsCount = rightSegmentsCount;
        }

        /// <summary>
        /// Returns true only for the counts (1, 0) or (0, 1), while (1, 1), (2, 0) or (0, 0) all
        /// fall through to false.
        /// </summary>
        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
                {
                    return true;
                }
                else if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
