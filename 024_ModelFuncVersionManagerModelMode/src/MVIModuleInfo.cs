namespace ModelFuncVersionManager.Model.ModelInfo
{
    /// <summary>An extension module a model supports.</summary>
    public class MVIModuleInfo
    {
    }
}
