/*
 * Opens modal dialogs for linking wall, beam or column host types to reinforcement settings, and
 * turns the dialog outcome into a Revit command Result. Each method first asks the caller's
 * callback for the document's host configuration. It then looks up an entry matching the first
 * selected element, if that element has the expected type. Next it builds the window, binds its
 * settings to a shared XML file, attaches tracking and shows it modally. Only an accepted dialog
 * yields Succeeded. The wall variant also refreshes the framing check form afterwards.
 */
using Autodesk.Revit.UI;
using SelreRia.Common.UI;
using SelreRia.DataAnalytics.GoogleAnalytics;
using SelreRia.ElementUtils;
using SelreRia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using SelreRia.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;
using SelreRia.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink;
using SelreRia.Revit.ReinforcementTools.RebarHost;
using SelreRia.Revit.ReinforcementTools.RebarHost.ViewModel;
using SelreRia.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System;
using System.Windows;

namespace SelreRia.Revit.ReinforcementTools
{
    public static class LinkHostObjectLayers
    {
        public static Result ShowWallLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, ReinforcementHostTypesConfig> getLinkInfoCallback)
        {
            //Execute
            var result = Result.Failed;

            //Get all structural wall types of the file if exists
            ReinforcementHostTypesConfig allStructuralWallTypes = getLinkInfoCallback(uiDoc.Document);

            //Get selected wall type if exists
            var selectElements = uiDoc.GetElementsFromSelection();
            // Stays null when nothing is selected or the first selected element is not a Wall; any
            // further selected elements are ignored.
            HostObjectAttrbutesAndLayerInfo selectedEntry = null;
            if (selectElements.Count > 0 && selectElements[0] is Wall)
            {
                // The lookup is keyed by the wall's type, not the wall instance, so any wall of a
                // configured type can preselect its entry.
                selectedEntry = allStructuralWallTypes.FindInConfig((selectElements[0] as Wall).WallType);
            }
            Config configWindow = new Config(uiDoc.Document, allStructuralWallTypes, selectedEntry);
            configWindow.SetTitle(windowTitle);

            // All three dialogs bind to the same settings file name, so they share whatever
            // settings that file stores.
            configWindow.BindWindowSettingsToFile("HostLinkWindowSettings.xml", true, true);
            Ga4TrackerHelper.AttachGATrakcingToWindow(configWindow, true);

            //Show window and receive response result
            if (configWindow.ShowDialog() == true)
            {
                // ShowDialog returns a nullable bool, so both false and null leave the result as
                // Failed.
                result = Result.Succeeded;
            }

            // Runs after the dialog closes whether it was accepted or cancelled, so the framing
            // check form is refreshed in both cases.
            MultiHostFramingService.RefreshCheckFreamingsForm(uiDoc.Document);

            return result;
        }

        public static Result ShowBeamLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, StructuralType, RebarHostTypesConfig> getLinkInfoCallback)
        {
            //Execute
            var result = Result.Failed;

            //Get all beam rebar hosts of the file if exists
            RebarHostTypesConfig allRebarBeamHosts = getLinkInfoCallback(uiDoc.Document, StructuralType.Beam);

            //Get selected beam if exists
            var selectElements = uiDoc.GetElementsFromSelection();
            RebarHostAndConfigInfoVM selectedEntry = null;
            // The test only checks for FamilyInstance, not for the structural type, so the
            // matching is left to FindInConfig.
            if (selectElements.Count > 0 && selectElements[0] is FamilyInstance)
            {
                // Here the lookup receives the instance itself rather than its type, unlike the
                // wall variant.
                selectedEntry = allRebarBeamHosts.FindInConfig(selectElements[0] as FamilyInstance);
            }
            // Unlike the wall dialog, this window is built without the document.
            LinkWindow configWindow = new LinkWindow(allRebarBeamHosts, selectedEntry);
            configWindow.SetTitle(windowTitle);

            configWindow.BindWindowSettingsToFile("HostLinkWindowSettings.xml", true, true);
            Ga4TrackerHelper.AttachGATrakcingToWindow(configWindow, true);

            //Show window and receive response result
            if (configWindow.ShowDialog() == true)
            {
                result = Result.Succeeded;
            }
            return result;
        }

        /// <summary>
        /// Same flow as the beam variant, but the callback is asked for column hosts. No framing
        /// refresh follows the dialog.
        /// </summary>
        public static Result ShowColumnLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, StructuralType, RebarHostTypesConfig> getLinkInfoCallback)
        {
            //Execute
            var result = Result.Failed;

            //Get all column rebar hosts of the file if exists
            RebarHostTypesConfig allRebarColumnHosts = getLinkInfoCallback(uiDoc.Document, StructuralType.Column);

            //Get selected column if exists
            var selectElements = uiDoc.GetElementsFromSelection();
            RebarHostAndConfigInfoVM selectedEntry = null;
            if (selectElements.Count > 0 && selectElements[0] is FamilyInstance)
            {
                selectedEntry = allRebarColumnHosts.FindInConfig(selectElements[0] as FamilyInstance);
            }
            LinkWindow configWindow = new LinkWindow(allRebarColumnHosts, selectedEntry);
            configWindow.SetTitle(windowTitle);

            configWindow.BindWindowSettingsToFile("HostLinkWindowSettings.xml", true, true);
            Ga4TrackerHelper.AttachGATrakcingToWindow(configWindow, true);

            //Show window and receive response result
            if (configWindow.ShowDialog() == true)
            {
                result = Result.Succeeded;
            }
            return result;
        }
    }

}
