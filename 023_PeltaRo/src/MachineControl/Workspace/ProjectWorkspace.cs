namespace MachineControl.Workspace
{
    /// <summary>
    /// The open project as the windows and the compiler see it.
    /// </summary>
    internal class ProjectWorkspace
    {
    }
}
