namespace ConfigModel
{
    /// <summary>
    /// Node of a device's parameter tree, as the hollow L3 screens hold it (ParamTreeForm, ParamEditorForm,
    /// DeviceParamsPanel, DevParamsEditor); no members are used on it.
    /// </summary>
    internal class ParamNode
    {
    }
}
