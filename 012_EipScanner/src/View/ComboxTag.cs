using EipScanner.Model;

namespace EipScanner.View
{
    /// <summary>
    /// Item of a combo box: the value and text it shows, and the connection it stands for.
    /// </summary>
    public class ComboxTag
    {
        public ComboxTag(string value, string name, EipImptConnCfg exServerObj)
        {
            Value = value;
            Name = name;
            ExServerObj = exServerObj;
        }

        public string Value { get; set; }

        public string Name { get; set; }

        public EipImptConnCfg ExServerObj { get; set; }
    }
}
