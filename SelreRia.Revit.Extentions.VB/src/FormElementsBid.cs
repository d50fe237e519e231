/*
 * Declares three enumerations nested inside an internal class that has no other members: exit
 * codes, private modification modes and a public work mode.
 */
namespace SelreRia.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        /// <summary>
        ///Returncodes, die vom modalen Formular wegen seines Exit- Status zurückgeliefert werden.
        /// </summary>
        internal enum ExitCodes
        {
            /// <summary>
            /// None is the first member and thus zero, so an unassigned ExitCodes field reads as
            /// None.
            /// </summary>
            None,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }

        /// <summary>
        /// Modi für ändern von Parametern
        /// </summary>
        private enum ModificationModes
        {
            /// <summary>
            /// Being private, ModificationModes is usable only inside FormElementsBid, and its zero
            /// default is None.
            /// </summary>
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }

        /// <summary>
        /// Although declared public, WorkMode stays inaccessible outside the assembly because its
        /// enclosing class is internal.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }

    }
}
