namespace PeltaRo.App.XCPLC
{
    /// <summary>A saved set of controller settings that PLCData.ImportSettings takes in.</summary>
    internal class ConfigurationRecord
    {
    }
}
