/*
 * Adds XAML resource dictionaries holding tab templates for wall, beam, column or additional
 * reinforcement to a tree configuration window. Each method builds a pack URI into this assembly's
 * View folder, loads the dictionary from it, and appends it to the window's merged dictionaries.
 * This lets templates referenced by the window's tabs resolve from that dictionary. Which method
 * is called decides which element kind's templates the window can show.
 */
using SelreRia.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;

public static class TreeConfigWindowHelperRebar
{
    public static void SetWallTemplateDictionaries(TreeConfigMainWindow window)
    {
        var resourceDict = new ResourceDictionary();
        // Setting Source makes WPF load the XAML from the component resource at this point, so a
        // missing resource fails here rather than when the window is shown.
        resourceDict.Source = new Uri("pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\View\\Wall\\WallReinforcementTabTemplates.xaml", UriKind.RelativeOrAbsolute);
        // Nothing checks the existing merged dictionaries, so calling this twice on one window
        // adds the same templates again.
        window.Resources.MergedDictionaries.Add(resourceDict);
    }

    public static void SetBeamTemplateDictionaries(TreeConfigMainWindow window)
    {
        var resourceDict = new ResourceDictionary();
        resourceDict.Source = new Uri("pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\View\\Beam\\BeamReinforcementTabTemplates.xaml", UriKind.RelativeOrAbsolute);
        window.Resources.MergedDictionaries.Add(resourceDict);
    }
    public static void SetColumnTemplateDictionaries(TreeConfigMainWindow window)
    {
        var resourceDict = new ResourceDictionary();
        resourceDict.Source = new Uri("pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\View\\Column\\ColumnReinforcementTabTemplates.xaml", UriKind.RelativeOrAbsolute);
        window.Resources.MergedDictionaries.Add(resourceDict);
    }
    public static void SetAdditionalTemplateDictionaries(TreeConfigMainWindow window)
    {
        var resourceDict = new ResourceDictionary();
        resourceDict.Source = new Uri("pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\View\\Additional\\AdditionalReinforcementTabTemplates.xaml", UriKind.RelativeOrAbsolute);
        window.Resources.MergedDictionaries.Add(resourceDict);
    }
}
