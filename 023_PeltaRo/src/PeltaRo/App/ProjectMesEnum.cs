namespace PeltaRo.App
{
    /// <summary>The project details ProjectMesSave holds, by name.</summary>
    public enum ProjectMesEnum
    {
        None,
    }
}
