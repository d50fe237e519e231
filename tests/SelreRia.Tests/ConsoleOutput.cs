using System;
using System.IO;
using Xunit;

namespace SelreRia.Tests
{
    /// <summary>
    /// What an action writes to the console, where the stand-in TaskDialog shows its text. Classes
    /// that use it share one collection, so they never swap the console at the same time.
    /// </summary>
    internal static class ConsoleOutput
    {
        public const string Collection = "Console";

        public static string Of(Action action)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}
