namespace AxisConfigController.AxisCfg
{
    /// <summary>Callback of the axis config page that gives the value text of a configuration name.</summary>
    public delegate object ConfigFunc(string name);
}
