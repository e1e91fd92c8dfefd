namespace mmpSkinmanager
{
    /// <summary>
    /// Which part of the selected area the mouse holds: none, the whole area, or one of the eight
    /// grips on its corners and edge midpoints.
    /// </summary>
    internal enum SizeGrip
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        All
    }
}
