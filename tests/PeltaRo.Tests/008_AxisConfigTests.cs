using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using AxisConfig;
using AxisConfig.Common;
using Xunit;

namespace PeltaRo.Tests
{
    public class AxisConfigTests
    {
        [Fact]
        public void XmlModelReadsDropDownItemsAndLanguageTexts()
        {
            var item = (DropDownItem)new XmlSerializer(typeof(DropDownItem)).Deserialize(new StringReader("<DropDownItem><Index>2</Index><Name>Pulse</Name></DropDownItem>"));
            Assert.Equal(2, item.Index);
            Assert.Equal("Pulse", item.NameStr);
            var lang = (LangItem)new XmlSerializer(typeof(LangItem)).Deserialize(new StringReader("<LangItem><zh>轴</zh><en>Axis</en></LangItem>"));
            Assert.Equal("Axis", lang.EnglishText);
            var type = (DataTypeInfo)new XmlSerializer(typeof(DataTypeInfo)).Deserialize(new StringReader("<DataTypeInfo NumType=\"3\">INT</DataTypeInfo>"));
            Assert.Equal(3, type.Style);
            Assert.Equal("INT", type.DataType);
        }

        [Fact]
        public void AppConfigPathsStartAtTheProgramFolder()
        {
            AppConfig.Init();
            Assert.StartsWith(Application.StartupPath, AppConfig.BasePath);
            Assert.StartsWith(AppConfig.BasePath, AppConfig.ConfigFilePath);
            Assert.StartsWith(AppConfig.BasePath, AppConfig.LogFilePath);
        }
    }
}
