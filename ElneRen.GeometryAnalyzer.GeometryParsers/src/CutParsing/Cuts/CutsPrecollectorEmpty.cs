/*
 * Implements ICutsPrecollector by ignoring the element and faces and returning the Cuts list,
 * which stays empty unless a caller fills or replaces it.
 */
using ElneRen.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ElneRen.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace ElneRen.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the stored list itself, so any caller that edits the result also changes
            // Cuts.
            return Cuts;
        }
    }
}
