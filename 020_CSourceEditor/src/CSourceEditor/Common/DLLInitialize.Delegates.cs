namespace CSourceEditor.Common
{
    public partial class DLLInitialize
    {
        // Hook shapes, result type first.
        public delegate void Action1<T>(T arg);
        public delegate void Action2<T1, T2>(T1 arg1, T2 arg2);
        public delegate R Ref2Func<R, A1, A2>(A1 a1, ref A2 a2);
    }

    /// <summary>The editor module's language, set by DLLInitialize.Init.</summary>
    public static class NationHelper
    {
        public static string Nation { get; private set; }

        public static void Initialize(string nation)
        {
            Nation = nation;
        }
    }

    /// <summary>The folder the editor module works from, set by DLLInitialize.Init.</summary>
    public static class SolutionPath
    {
        public static string Path { get; private set; }

        public static void Change(string path)
        {
            Path = path;
        }
    }
}
