// Stand-in for the Ac.Mui localization library: the string table of each language is a plain
// key=value file, Strings.<language>.txt, beside the program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>
        /// The two-letter name of the current UI culture; English for the invariant culture.
        /// </summary>
        public static string Language
        {
            get
            {
                var culture = CultureInfo.CurrentUICulture;
                return culture.Equals(CultureInfo.InvariantCulture) ? "en" : culture.TwoLetterISOLanguageName;
            }
        }

        public static string GetString(string key, string defaultValue)
        {
            return LoadTable().TryGetValue(key, out var text) ? text : defaultValue;
        }

        /// <summary>
        /// Every assembly of the program shares the one table of the language.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue)
        {
            return GetString(key, defaultValue);
        }

        public static string GetString(Assembly assembly, string key, object[] arguments, string defaultValue)
        {
            var text = GetString(key, defaultValue);
            return text == null ? null : string.Format(text, arguments);
        }

        /// <summary>
        /// Sets the Text of the container and of every control within it whose Name the table holds.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, LoadTable());
        }

        private static void SetControlsText(Control control, Dictionary<string, string> table)
        {
            if (!string.IsNullOrEmpty(control.Name) && table.TryGetValue(control.Name, out var text))
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, table);
            }
        }

        private static Dictionary<string, string> LoadTable()
        {
            var table = new Dictionary<string, string>();
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Strings." + Language + ".txt");
            if (!File.Exists(path))
            {
                return table;
            }
            foreach (var line in File.ReadAllLines(path))
            {
                var separator = line.IndexOf('=');
                if (separator > 0)
                {
                    table[line.Substring(0, separator).Trim()] = line.Substring(separator + 1);
                }
            }
            return table;
        }
    }
}
