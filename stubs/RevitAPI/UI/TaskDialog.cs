// Stand-in for Revit's Autodesk.Revit.UI.TaskDialog: instead of a dialog, the title and text go to the
// console.
using System;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult
    {
        None,
        Ok
    }

    public class TaskDialog
    {
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
            return TaskDialogResult.Ok;
        }
    }
}
