/*
 * Implements ICutsPrecollector by ignoring both arguments and returning whatever list is stored in
 * Cuts, which starts empty.
 */
using System.Collections.Generic;
using SelreRia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SelreRia.GeometryAnalyzer.Models;

namespace SelreRia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts {
    public class CutsPrecollectorEmpty : ICutsPrecollector {
        public List<CutInfo> Cuts { get; set; } = new();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) {
            // This is the stored instance itself, so any change a caller makes to the returned
            // list also changes Cuts.
            return Cuts;
        }
    }
}
