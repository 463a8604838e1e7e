// Stand-in for the framing engine, which really changes frames, structural connections and
// structural framings. It is not in the first commit and would outgrow all its callers, so this
// plain stand-in writes one line per element it is given to standard output and changes nothing.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RalmeVo.Revit.Framing
{
    public static class FramingEngine
    {
        public static void Run(string action, IEnumerable<Element> elements)
        {
            foreach (var element in elements)
            {
                Console.WriteLine(action + ": element " + element.Id);
            }
        }
    }
}
