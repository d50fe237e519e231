using System.Collections.Generic;
using System.Linq;
using Ac.Mui;
using SelreRia.Revit.ReinforcementTools.ReinforcementParameters;

namespace SelreRia.Revit.ReinforcementTools.Services
{
    public static class MessageGenerator
    {
        /// <summary>
        /// The name of the configuration that the last tree window opened.
        /// </summary>
        public static string PreviewConigurationName { get; set; }

        /// <summary>
        /// The reset warning: one line for each reset bar type, naming its owner and bar type.
        /// </summary>
        public static string GetRebarResetWarning(IEnumerable<IRebarBarType> resetBarTypes)
        {
            return Localization.GetString("labelRebarTypesReset", "These bar types were reset, check them:") + "\n"
                + string.Join("\n", resetBarTypes.Select(b => b.Owner + ": " + b.RebarBarType?.Name));
        }
    }
}
