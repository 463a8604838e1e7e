/*
 * Defines roof beam kinds as bit flags, so Hip | Valley combine to 6 and Undefined is 0.
 */
using System;

namespace RalmeVo.ElementUtils
{
    [Flags]
    public enum RoofBeamType
    {
        Undefined = 0,
        Rafter = 1,
        Hip = 2,
        Valley = 4,
        Ridge = 8,
        Trimer = 16,
        Girder = 32,
        Sleeper = 64
    }
}
