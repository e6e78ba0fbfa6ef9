namespace TileSetMaker2
{
    /// <summary>
    /// The tool that a press on the sheet applies.
    /// </summary>
    public enum CurrentAction
    {
        None,
        PlaceTile,
        Paste,
        Wipe,
        Fill,
        Selection
    }
}
