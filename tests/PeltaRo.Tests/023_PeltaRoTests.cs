using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PeltaRo.App;
using PeltaRo.App.Common;
using RegParsing;
using Sorting.Ordered;
using Support.InstInfoNS;
using Xunit;

namespace PeltaRo.Tests
{
    public class PeltaRoTests
    {
        [Fact]
        public void OperatorDescriptorParseSplitsInstructionAndParameters()
        {
            var d = OperatorDescriptor.Parse("LD X0");
            Assert.Equal("LD", d.MethodName);
            Assert.Equal("LD X0", d.Operator);
            Assert.Equal(new[] { "X0" }, d.Params);
            Assert.Equal("LD X0", d.ToString());
        }

        [Fact]
        public void TextBlocksDrawThroughTheRootComponent()
        {
            using (var bmp = new Bitmap(100, 60))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Blue);
                var root = new RootComponent();
                root.Add(new AutoMiddleTextBlock { Text = "LD X0", Font = SystemFonts.DefaultFont, ClientRectangle = new Rectangle(0, 0, 80, 20) });
                root.Add(new MultilineLeftTextBlock(new RectangleF(0, 20, 100, 40), "a comment far too long for one line of the cell", SystemFonts.DefaultFont, Brushes.Black));
                root.Draw(g);
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(2, 2).ToArgb());
                Assert.Equal(Color.FromArgb(200, 200, 200).ToArgb(), bmp.GetPixel(98, 58).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(90, 5).ToArgb());
            }
            Assert.Throws<ArgumentNullException>(() => new RootComponent().AddRange((DrawComponents.Commons.IDrawComponent[])null));
        }

        [Fact]
        public void PouBoundContainsItsRowsAndIntersectsOverlappingBounds()
        {
            using (var grid = new DataGridView())
            {
                var bound = new PouBound(grid, 2) { MinRowIndex = 3, MaxRowIndex = 8, RowIndexList = new List<int> { 3, 4, 5 } };
                Assert.True(bound.Contains(8));
                Assert.False(bound.Contains(9));
                Assert.True(bound.Intersect(new PouBound(grid, 0) { MinRowIndex = 5, MaxRowIndex = 9 }));
                Assert.False(bound.Intersect(new PouBound(grid, 0) { MinRowIndex = 6, MaxRowIndex = 9 }));
            }
        }

        [Fact]
        public void OrderedEnumerableSortsByKeysThenTies()
        {
            var source = new[] { "bb", "a", "ccc", "b", "aa" };
            var ordered = new OrderedEnumerable<string, int>(source, s => s.Length, null, true).ThenBy(s => s);
            Assert.Equal(new[] { "ccc", "aa", "bb", "a", "b" }, ordered.ToArray());
        }

        public class ListHolder
        {
            public ThreadSafeList<int> Values = new ThreadSafeList<int>();
            public string After = "end";
        }

        [Fact]
        public void ThreadSafeListReadsBackWhatItWrites()
        {
            var holder = new ListHolder();
            holder.Values.Add(4);
            holder.Values.Add(7);
            var serializer = new XmlSerializer(typeof(ListHolder));
            var text = new StringWriter();
            serializer.Serialize(text, holder);
            var read = (ListHolder)serializer.Deserialize(new StringReader(text.ToString()));
            var values = new List<int>();
            foreach (int v in read.Values)
            {
                values.Add(v);
            }
            Assert.Equal(new[] { 4, 7 }, values);
            Assert.Equal("end", read.After);
        }

        [Fact]
        public void RegAddressParserReadsVZPairsOnly()
        {
            var parsed = RegAddressParser.ParseAddress("V12_Z3");
            Assert.Equal(InternalRegTypeEnum.VV, parsed.RegType);
            Assert.Equal(InternalRegTypeEnum.VZ, parsed.SourceType);
            Assert.Equal(12, parsed.Bank);
            Assert.Equal(3, parsed.Number);
            Assert.Equal(RegAddressParser.RegAddressToken.Write32, parsed.Token);
            Assert.Null(RegAddressParser.ParseAddress("D12_Z3"));
            Assert.False(RegAddressParser.IsValidAddress("V123456_Z3"));
        }
    }
}
