using System;

namespace MachineControl.Workspace
{
    /// <summary>
    /// Holds the project's variables; callers read them through <see cref="Do{T}"/>, one at a time.
    /// </summary>
    internal class VariableManager
    {
        private readonly object sync = new object();

        /// <summary>Runs the function over this manager under its lock and gives back its result.</summary>
        public T Do<T>(Func<VariableManager, T> action)
        {
            lock (sync)
            {
                return action(this);
            }
        }
    }
}
