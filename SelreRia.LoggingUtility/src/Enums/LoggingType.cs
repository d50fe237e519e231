/*
 * Log entry categories, each carrying an upper-case text label in its Description attribute.
 */
using System.ComponentModel;

namespace SelreRia.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// Empty has value 0, so it is the enum's default.
        /// </summary>
        [Description("EMPTY")] Empty,

        [Description("DEBUG")] Debug,

        [Description("ERROR")] Error,

        [Description("SOFT ERROR")] SoftError,

        [Description("HARD ERROR")] HardError,
    }
}
