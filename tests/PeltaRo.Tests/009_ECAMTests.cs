using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ECAM;
using ECAM.Data;
using ECAM.ECAMDataTypes;
using Xunit;

namespace PeltaRo.Tests
{
    public class ECAMTests
    {
        static ECAMPoint P(double x, double y, CamCurveType t = CamCurveType.Polynom5)
        {
            return new ECAMPoint { Pos = new DPoint(x, y), CurveType = t };
        }

        [Fact]
        public void GetIdGivesLowestFreeTappetAndPeriodCheckReadsPeriodIds()
        {
            var t = new ECAMTable { TappetList = new List<TappetData> { new TappetData(0), new TappetData(1), new TappetData(3) } };
            Assert.Equal(2, t.GetId());

            var a = P(10, 0); a.PeriodId = 339;
            var b = P(20, 0); b.PeriodId = 5;
            t.PointList = new List<ECAMPoint> { a, b };
            Assert.True(t.CheckPeriodTypeRight(new List<int> { 10 }));
            Assert.False(t.CheckPeriodTypeRight(new List<int> { 20 }));
            Assert.True(t.CheckPeriodTypeRight(new List<int> { 99 }));
        }

        [Fact]
        public void PointGeometryAndTappetLabels()
        {
            var last = P(10, 5);
            var ext = new ECAMPoint(last, P(8, 4));
            Assert.Equal(12, ext.Pos.X); Assert.Equal(6, ext.Pos.Y);
            var mid = new ECAMPoint(last, P(12, 9), true);
            Assert.Equal(11, mid.Pos.X); Assert.Equal(7, mid.Pos.Y);

            mid[2] = 3.5;
            Assert.Equal(3.5, mid.Velo);
            Assert.Equal(11, mid[0]);
            Assert.Throws<IndexOutOfRangeException>(() => mid[5]);
            Assert.Equal(ECAMPoint.EasyCamCountsMax, mid.EasyTFlag.Length);

            var dup = mid.Duplicate();
            Assert.NotSame(mid, dup);
            Assert.Equal(3.5, dup.Velo);

            var tap = new TappetData(1);
            tap[1] = "A";
            tap[0] = "B";
            Assert.Equal("A", tap.Tag);
            Assert.Equal("B", tap.Summary);
        }

        [Fact]
        public void CloneAndCopyFromDuplicatePointsAndConfigButShareTappets()
        {
            var src = new ECAMTable
            {
                CAMID = 3, CAMName = "cam",
                CAMConfig = new ECAMConfigData { MaxAcc = 7 },
                PointList = new List<ECAMPoint> { P(0, 0), P(1, 2) },
                TappetList = new List<TappetData> { new TappetData(4) },
            };
            var copy = src.Clone();
            Assert.Equal(3, copy.CAMID);
            Assert.Equal("cam", copy.CAMName);
            Assert.NotSame(src.CAMConfig, copy.CAMConfig);
            Assert.Equal(7, copy.CAMConfig.MaxAcc);
            Assert.NotSame(src.PointList[1], copy.PointList[1]);
            Assert.Equal(2, copy.PointList[1].Pos.Y);
            Assert.Same(src.TappetList[0], copy.TappetList[0]);

            var other = new ECAMTable();
            other.CopyFrom(src);
            Assert.Equal(2, other.PointList.Count);
            Assert.Equal(7, other.CAMConfig.MaxAcc);
        }

        [Fact]
        public void BuildPointPairsDerivesCurvesOfAShortTable()
        {
            var t = new ECAMTable { PointList = new List<ECAMPoint>() };
            for (int i = 0; i < 3; i++)
            {
                var p = P(i, i, CamCurveType.Velo);
                p.Velo = 2 * i;
                t.PointList.Add(p);
            }
            var lists = ECAMTable.BuildPointPairs(t);
            Assert.Equal(4, lists.Count);
            Assert.All(lists, l => Assert.Equal(3, l.Count));
            Assert.Equal(new double[] { 0, 2, 4 }, lists[0].Select(p => p.Y));
            Assert.Equal(new double[] { 0, 2, 2 }, lists[1].Select(p => p.Y));
            Assert.Equal(new double[] { 0, 0, 0 }, lists[2].Select(p => p.Y));

            // A Rheo point after a RheoInverse point marks the acceleration step in the mix curve.
            var r = new ECAMTable { PointList = new List<ECAMPoint> { P(0, 0, CamCurveType.RheoInverse), P(1, 0, CamCurveType.Rheo) } };
            r.PointList[0].Acc = 4;
            var mix = ECAMTable.BuildPointPairs(r)[3];
            Assert.Equal(4, mix[0].Y);
            Assert.Equal(double.PositiveInfinity, mix[1].Y);
        }

        [Fact]
        public void ClearKeepsOneBasicPointAndSetRangeLimitsPoints()
        {
            var t = new ECAMTable { PointList = new List<ECAMPoint> { P(0, 0), P(5, 5) } };
            t.PointList[1].Acc = 50;
            t.PointList[1].Jerk = -500;
            t.SetRange(10, 100);
            Assert.Equal(10, t.PointList[1].Acc);
            Assert.Equal(-100, t.PointList[1].Jerk);
            Assert.Equal(10, t.CAMConfig.MaxAcc);
            Assert.Equal(100, t.CAMConfig.MaxJerk);

            t.Clear();
            Assert.Single(t.PointList);
            Assert.Equal(0, t.PointList[0].Pos.X);
        }

        [Fact]
        public void NextColorSkipsUsedColorsAndCommentSerializesTo64Bytes()
        {
            var tables = new ECAMRtTables();
            Assert.Equal(Color.DarkRed.ToArgb(), tables.NextColor().ToArgb());
            tables.Tables.Add(new ECAMRtTable { Color = Color.FromKnownColor(KnownColor.DarkRed).ToArgb().ToString() });
            Assert.Equal(Color.Red.ToArgb(), tables.NextColor().ToArgb());

            var bytes = new CommentaryInfo { PrimeIndex = 0x1234, SubIndex = 1, Comment = "ab" }.Serialize();
            Assert.Equal(64, bytes.Length);
            Assert.Equal(new byte[] { 0x34, 0x12, 0x01, 0x00, (byte)'a', (byte)'b', 0 }, bytes.Take(7));
        }

        [Fact]
        public void LogDefinitionTextsFromXml()
        {
            const string xml = "<LogDefinition><Section><MainIndex id=\"$axis\">Axis</MainIndex><Group>" +
                "<SubIndex id=\"2\">Sub</SubIndex><Entry><Type id=\"1\">Err</Type><Description>" +
                "<Info>Err {0} code {1},0x10</Info><ParamType>AP1</ParamType><HandleInfo>$retry</HandleInfo>" +
                "</Description></Entry></Group></Section></LogDefinition>";
            var def = (LogDefinition)new XmlSerializer(typeof(LogDefinition)).Deserialize(new StringReader(xml));
            var sec = def.Sections[0];
            Assert.Equal("axis", sec.MainIndex.ActualName);
            Assert.Equal("Sub", sec.Groups[0].SubIndex.ActualName);
            var d = sec.Groups[0].Entrys[0].Description;
            Assert.Equal("Err 0x10 code 16", d.ActualInfo);
            Assert.Equal("retry", d.ActualHandleInfo);

            d.Info = "Value {0},-3";
            d.ParamTypes = new List<string> { "D1" };
            Assert.Equal("Value -3", d.ActualInfo);
        }

        [Fact]
        public void ConverterRouterFindsAConverterByName()
        {
            var types = new BaseDataTypes();
            Assert.NotNull(types.MatchDataType("float"));
            Assert.True(types.ToStringVal("FLOAT", new byte[4], out _));
            Assert.True(types.ToByteArrayVal("INT", "1", out _));
        }
    }
}
