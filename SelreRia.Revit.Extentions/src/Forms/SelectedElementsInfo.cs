/*
 * Holds a Revit element's id, insertion point and host element, and optionally its facing and hand
 * orientation vectors and a rotation value. The two constructors fill the fields directly. Every
 * property is a plain get/set over its field, with no checks, so any caller can replace any value
 * after construction.
 */
using Autodesk.Revit.DB;

namespace SelreRia.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        /// <summary>
        /// Together with _handOrientation, this stays null unless the longer constructor or a
        /// setter assigns it.
        /// </summary>
        private XYZ _facingOrientation;
        private XYZ _handOrientation;

        /// <summary>
        /// This is zero when the three-argument constructor is used, so zero can mean either no
        /// rotation or never set.
        /// </summary>
        private double _rotation;

        //================================================
        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        //================================================
        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        //================================================
        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        //================================================
        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        //================================================
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            // This form leaves both orientations null and rotation zero, so code reading them must
            // allow for that.
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        //================================================
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing,
            double rotation, XYZ handOrientation)
        {
            // The arguments are stored as references, so changes to a passed XYZ or Element object
            // show through these properties.
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        //================================================
        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        //================================================
        public ElementId Id
        {
            // Id is settable, so the record can be pointed at another element without rebuilding
            // it.
            get { return _id; }
            set { _id = value; }
        }
    }
}
