/*
 * Holds shared values for the rest of the program: configuration file names and a version string,
 * parameter and rule field names, two flags that can change at run time, and an ordered list of
 * rule field names. No logic runs here; other code reads these members.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SelreRia.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        #region Configuration

        internal const string RulesConfigurationChangesVersion = "1.1";

        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        #endregion
        #region Connect Parameters

        /// <summary>
        ///     Grouping Element Shared parameter name with RoomNumber
        /// </summary>
        internal const string ElementGroupingRoomNumber = "RoomNumber";

        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";

        #endregion
        #region Data Model Tree

        internal const string HostID = "HostID";

        #endregion
        #region Smart Hangers
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        /// <summary>
        /// This is the only public member of the class. Because it is a const, assemblies outside
        /// this one copy its value when they compile, so changing it means rebuilding them.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";

        /// <summary>
        /// "V"
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";

        /// <summary>
        /// "H"
        /// </summary>
        internal const string ConnectionType_H_RuleParameterName = "H";

        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";

        internal const string Connect2Category_RuleParameterName = "Connect2Category";

        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";

        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";

        /// <summary>
        /// This name is not in SmartHangersRulesOrder. ConnectionType, ConnectionDirection,
        /// Connect2Category, IntersectionCategory and IntersectionFamilyType are.
        /// </summary>
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";

        #endregion
        /// <summary>
        /// These are static and neither const nor readonly. Any code in the assembly can switch
        /// them at run time, and every later reader in the process sees the new value.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;

        /// <summary>
        /// The rule field names are kept in list order. The list is shared and mutable, so adding
        /// or removing an entry changes it for every user.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>()
        {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            "ConnectionType",
            "ConnectionDirection",
            "Connect2Category",
            "IntersectionCategory",
            "IntersectionFamilyType",
        };
    }
}
