using System.Collections.Generic;
using Autodesk.Revit.DB;
using SelreRia.Geometry.Extensions;
using SelreRia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace SelreRia.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        #region Атрибуты
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; } 

        /// <summary>
        /// Линия, в которой находится измерение
        /// </summary>
        public virtual Line MeasureLine
        {
            get; set;
        }

        /// <summary>
        /// Ссылки на грани исходных элементов. Соответственно измерение будет "привязанным" к исходным элементам
        /// </summary>
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        /// <summary>
        /// Направление 
        /// </summary>
        public virtual XYZ Direction
        {
            get; set;
        }

        public MeasurementCategory MeasurementCategoryType
        {
            get; set;
        }

        public string Tag
        {
            get; set;
        }
        #endregion

        #region Конструкторы
        public MeasurementBase()
        {
            Initialize();
        }

        /// <summary>
        /// Starts the collections empty and Direction at zero instead of null, so callers can add
        /// references or read Direction before anything is assigned. MeasureLine is not set here.
        /// </summary>
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }
        #endregion

        #region Методы
        /// <summary>
        /// Перемещает линия, в которой находится размер (Визуализация) в заданную точку
        /// </summary>
        /// <param name="point">Точка, в которую необходимо переместить</param>
        public virtual void MoveTo(XYZ point)
        {
            // The moved line is stored back into MeasureLine, replacing the old one. MeasureLine
            // must already be assigned.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts, whatever the sloped-direction properties hold.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
        #endregion
    }
}
