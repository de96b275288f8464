namespace MachineControl.Workspace
{
    /// <summary>
    /// The open project as the windows and the compiler see it.
    /// </summary>
    internal class ProjectWorkspace
    {
        /// <summary>Runs readers of the project's variables one at a time.</summary>
        public readonly VariableManager variableManager = new VariableManager();
    }
}
