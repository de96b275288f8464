namespace SharedState
{
    /// <summary>The application state AppState.Current holds.</summary>
    internal class StateData
    {
    }
}
