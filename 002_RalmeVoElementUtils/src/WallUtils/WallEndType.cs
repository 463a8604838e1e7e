namespace RalmeVo.ElementUtils.WallUtils
{
    /// <summary>
    /// Положение точки относительно стены
    /// </summary>
    public enum WallEndType
    {
        /// <summary>
        /// Invalid is -1, so zero is Start and the default reads as Start.
        /// </summary>
        Invalid = -1,
        Start,
        End,
        Midlle,
    }
}
