namespace CSSprgEditor
{
    /// <summary>Knows the code editor that takes the application's keyboard shortcuts.</summary>
    public static class appMsgFilter
    {
        public static CSourceEditor.Editor.Base.CodeEditor ActiveEditor;

        /// <summary>Lets go of an editor whose window closes.</summary>
        public static void ReleaseEditor(CSourceEditor.Editor.Base.CodeEditor editor)
        {
            if (ActiveEditor == editor)
                ActiveEditor = null;
        }
    }
}
