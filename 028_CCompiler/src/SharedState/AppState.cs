/*
 * One static StateData slot shared across the whole process.
 */
namespace SharedState
{
    internal partial class AppState
    {
        public static StateData Current;
    }
}
