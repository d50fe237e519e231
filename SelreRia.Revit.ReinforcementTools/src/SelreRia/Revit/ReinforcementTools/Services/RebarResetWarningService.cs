using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;
using Ac.Mui;
using SelreRia.Revit.ReinforcementTools.ReinforcementParameters;

namespace SelreRia.Revit.ReinforcementTools.Services
{
    public static class RebarResetWarningService
    {
        /// <summary>
        /// Shows one warning naming every bar type among the object's settings that was reset, if any
        /// was.
        /// </summary>
        public static void ShowWarningsForConfiguration(object settings)
        {
            var resetBarTypes = FindBarTypes(settings).Where(b => b.IsRebarReset).ToList();
            if (resetBarTypes.Count > 0)
            {
                TaskDialog.Show(Localization.GetString("labelWarning", "Warning"), MessageGenerator.GetRebarResetWarning(resetBarTypes));
            }
        }

        /// <summary>
        /// Every bar type setting found in the object, its properties and their items, each once.
        /// </summary>
        internal static List<IRebarBarType> FindBarTypes(object settings)
        {
            var found = new List<IRebarBarType>();
            Collect(settings, found, new HashSet<object>());
            return found;
        }

        private static void Collect(object settings, List<IRebarBarType> found, HashSet<object> visited)
        {
            if (settings == null || settings is string || settings.GetType().IsValueType || !visited.Add(settings))
            {
                return;
            }
            if (settings is IRebarBarType barType)
            {
                found.Add(barType);
            }
            if (settings is IEnumerable items)
            {
                foreach (var item in items)
                {
                    Collect(item, found, visited);
                }
                return;
            }
            foreach (var property in settings.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
            {
                Collect(property.GetValue(settings), found, visited);
            }
        }
    }
}
