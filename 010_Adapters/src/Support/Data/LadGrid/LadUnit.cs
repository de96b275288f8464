namespace Support.Data.LadGrid
{
    /// <summary>Kind of unit occupying a ladder grid cell.</summary>
    public enum LadUnit { None, CoilHead }
}
