/*
 * Implements ICutsPrecollector without inspecting geometry: CollectPossibleCuts ignores both
 * arguments and returns the Cuts list, which starts empty.
 */
using System.Collections.Generic;
using RalmeVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalmeVo.GeometryAnalyzer.Models;

namespace RalmeVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored list itself, so changes a caller makes to the result also change
        // Cuts.
        return Cuts;
    }
}
