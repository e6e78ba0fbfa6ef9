namespace TileSetMaker2
{
    /// <summary>
    /// How far the selection tool has got: armed, first corner pressed, or released.
    /// </summary>
    public enum SelectionSteps
    {
        None,
        Start,
        SelectedFirstPoint,
        Complete
    }
}
