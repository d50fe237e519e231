/*
 * Forwards string lookups and control-text setting to Ac.Mui.Localization, passing along the
 * assembly each string lookup is made for.
 */
using System.Runtime.CompilerServices;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Windows.Forms;

namespace SelreRia.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue= "")
        {
            // Looks up mlCode against this library's own assembly, whoever the caller is.
            Assembly asm = Assembly.GetExecutingAssembly();
            return Ac.Mui.Localization.GetString(asm, mlCode, defaultValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // Uses the caller's assembly instead; NoInlining keeps this method a real stack frame,
            // so GetCallingAssembly reports the direct caller.
            Assembly asm = Assembly.GetCallingAssembly();
            return Ac.Mui.Localization.GetString(asm, name, arguments, null);
        }

        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
       public SmartBrowserMuiHack()
        {
        }
    }
}
