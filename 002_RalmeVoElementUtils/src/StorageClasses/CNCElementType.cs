/*
 * Lists element kinds as an enum; none comes first, so it has value 0 and is the default.
 */
namespace RalmeVo.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        none,
        chord,
        web,
        plate,
        hole,
        stud,
        log,
        frameBeam,
        detail,
        panel,
        sheathing
    }
}
