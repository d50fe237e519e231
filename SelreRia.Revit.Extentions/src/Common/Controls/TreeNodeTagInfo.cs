/*
 * Stores the Revit category, family and type element ids and an optional preview bitmap for one
 * tree node, exposing each as a read-write property without validation.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace SelreRia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Separate flag that callers set; nothing here ties it to whether the preview image is
        /// null.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// Leaves the family id unset, so FamilyId returns null for nodes built this way.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// Argument order is category, family, type, image; because family and type are both
        /// ElementId, swapping them still compiles.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get => _typeId;
            set => _typeId = value;
        }

        public ElementId FamilyId
        {
            get => _familyId;
            set => _familyId = value;
        }

        public Bitmap PreviewImage
        {
            get => _previewImage;
            set => _previewImage = value;
        }

        public ElementId CategoryId
        {
            get => _categoryId;
            set => _categoryId = value;
        }
    }
}
