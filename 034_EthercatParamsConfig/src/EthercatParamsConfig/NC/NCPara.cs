/*
 * Holds one NC parameter as a pair of public name and value strings, set by the constructor or
 * directly.
 */
namespace EthercatParamsConfig.NC
{
    /// <summary>
    /// NC参数
    /// </summary>
    public class NCPara
    {
        public string Name;

        public string Value;

        public NCPara(string name,string value)
        {
            Name = name;
            Value = value;                     
        }

        public NCPara()
        { }
    }
}
