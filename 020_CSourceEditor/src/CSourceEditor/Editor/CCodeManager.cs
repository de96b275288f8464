using System;
using CSourceEditor.Editor.Base;

namespace CSourceEditor.Editor
{
    /// <summary>Tells a window each time the code of its editor changes.</summary>
    public class CCodeManager
    {
        private readonly Func<bool> isSaved;

        public CCodeManager(CodeEditor editor, EventHandler codeChanged, Func<bool> isSaved)
        {
            this.isSaved = isSaved;
            editor.TextChanged += codeChanged;
        }

        /// <summary>The editor's code has no unsaved changes.</summary>
        public bool IsSaved { get { return isSaved(); } }
    }
}
