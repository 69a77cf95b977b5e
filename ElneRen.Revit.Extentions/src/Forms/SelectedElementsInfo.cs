/*
 * Holds a snapshot of one Revit element's placement: its id, insertion point, host element, facing
 * and hand orientation vectors and a rotation value, all readable and replaceable through plain
 * properties.
 */
using Autodesk.Revit.DB;

namespace ElneRen.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        /// <summary>
        /// Stays 0 unless it is set by the full constructor or the property.
        /// </summary>
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Leaves FacingOrientation and HandOrientation null and Rotation at 0, so callers must not
        /// assume orientation data exists after this overload.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Fills every field, with the facing argument going to FacingOrientation; all arguments
        /// are stored as given, without checks.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
