using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Compile;
using Compile.CheckRules;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Compile.CheckRules.GramRule.GramLadRule;
using Compile.CheckRules.LexRule;
using Compile.CheckRules.SemRule.SemKeywordRule;
using Compile.ModelInfo;
using Compile.SourceToInter;
using Support.Data.LadGrid;
using Xunit;

namespace PeltaRo.Tests
{
    public class CompileTests
    {
        [Fact]
        public void InstLimitInfo_FindsOperandIgnoringCase()
        {
            var limit = new InstLimitInfo { HardRes = new List<HardResInfo> { new HardResInfo { Operand = "S1", MapRes = "D100" } } };
            Assert.True(limit.TryGetValue("s1", out HardResInfo info));
            Assert.Equal("D100", info.MapRes);
            Assert.False(limit.TryGetValue("S2", out info));
            Assert.False(new InstLimitInfo().TryGetValue("S1", out info));
        }

        [Fact]
        public void InstLexCheck_TokensByCellAndErrorsByText()
        {
            var elements = new List<LadElement>
            {
                new LadElement { Inst = "LD  X0", X = 1, Y = 2 },
                new LadElement { Inst = " ", X = 0, Y = 0 },
                new LadElement { Inst = "MOV K1 D0", X = 3, Y = 0 },
            };
            Assert.True(Rules.InstLexCheck(elements, out var tokens, out var errors));
            Assert.Equal(2, tokens.Count);
            Assert.Equal(new Point(1, 2), tokens[0].Key);
            Assert.Equal("LD", tokens[0].Value.Operator);
            Assert.Equal(new[] { "X0" }, tokens[0].Value.Operands.ConvertAll(o => o.Operand));
            Assert.Equal(new[] { "K1", "D0" }, tokens[1].Value.Operands.ConvertAll(o => o.Operand));
            Assert.Equal(new[] { new Point(0, 0) }, errors["LexInstEmpty"]);
        }

        [Fact]
        public void SemKeywordRules_FindRuleByGrammarTag()
        {
            MethodInfo find = typeof(SemKeywordRules).GetMethod("FindRule", BindingFlags.NonPublic | BindingFlags.Static);
            object[] args = { TagType.T_MSG, null };
            Assert.True((bool)find.Invoke(null, args));
            Assert.IsType<SemKeywordT_MSGRule>(args[1]);
            args = new object[] { TagType.SBLOCK, null };
            Assert.True((bool)find.Invoke(null, args));
            Assert.IsType<SemKeywordSBlockRule>(args[1]);
            args = new object[] { TagType.FOR, null };
            Assert.False((bool)find.Invoke(null, args));
            Assert.Null(args[1]);
        }

        [Fact]
        public void GramLadHelpers_ExtentAndEndPosition()
        {
            var table = new LadElement[4, 8];
            var element = new LadElement { position = new Point(2, 3), elementSize = 3, Table = table };
            table[2, 3] = element;
            table[2, 5] = element;
            object[] args = { element, 0, 0 };
            int result = (int)typeof(GramLadOverLengthRule).GetMethod("GetElementExtent", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            Assert.Equal(0, result);
            Assert.Equal(5, args[1]);
            Assert.Equal(2, args[2]);

            MethodInfo end = typeof(GramLadStructureRule).GetMethod("GetEndPosition", BindingFlags.NonPublic | BindingFlags.Static);
            args = new object[] { element, null };
            end.Invoke(null, args);
            Assert.Equal(new Point(2, 3), args[1]);
            element.elementType = LadUnit.CoilHead;
            end.Invoke(null, args);
            Assert.Equal(new Point(2, -2), args[1]);
        }

        [Fact]
        public void LadToInter_BuildsElementsByRowAndMergesLineCells()
        {
            var nodes = new List<Node>
            {
                new Node { StrInstList = "OUT Y0", Position = new Point(0, 2) },
                new Node { StrInstList = "", Position = new Point(0, 1) },
                new Node { StrInstList = "LD X1", Position = new Point(1, 0) },
                new Node { StrInstList = "LD X0", Position = new Point(0, 0) },
            };
            InterCode.LadToInter(nodes, out List<LadElement> list);
            Assert.Equal(new[] { "LD X0", "OUT Y0", "LD X1" }, list.ConvertAll(e => e.Inst));
            Assert.Equal(1, list[0].RightLineNum);
            Assert.Equal(0, list[1].RightLineNum);
            Assert.Equal(2, list[1].Y);
            Assert.Equal(1, list[2].X);
        }

        [Fact]
        public void ModelInfos_ReadTheDataSourceHandedToThem()
        {
            // The program hands its data source over when it first uses the native bridge.
            object context = TransInterop.NativeTransBridge.Context;
            Assert.Same(context, typeof(ModelInfos).GetField("getFunc", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            Assert.Null(ModelInfos.GetInsts());

            var source = new FakeSource();
            ModelInfos.SetGetDataFunc(source);
            Assert.Same(source.Insts, ModelInfos.GetInsts());
            Assert.True(ModelInfos.TryGetRegInfoByShowName("D", out List<RegInfo> infos));
            Assert.Equal(2, infos.Count);
            Assert.True(ModelInfos.TryGetRegInfoByInterName("HD", out RegInfo hd));
            Assert.Equal("D", hd.RegName);
            Assert.True(ModelInfos.TryGetLimit("PLSR", out InstLimits limits));
            Assert.Equal("PLSR", limits.InstName);
            Assert.False(ModelInfos.TryGetLimit("MOV", out limits));
        }

        private class FakeSource : IGetDataSource
        {
            public List<Inst> Insts = new List<Inst> { new Inst { InstName = "LD" } };
            public List<string> GetDefinedSBlocks() => null;
            public List<string> GetDefinedCfgBlocks() => null;
            public ModuleInfo GetSupportEXInfo() => null;
            public ModuleInfo GetSupportEDInfo() => null;
            public ModuleInfo GetSupportBDInfo() => null;
            public ModuleInfo GetSupportPulseInfo() => null;
            public ModuleInfo GetSupportSerialInfo() => null;
            public TgInfo GetSupportTGNum() => null;
            public List<string> GetUsedEXModules() => null;
            public List<string> GetUsedEDModules() => null;
            public List<string> GetUsedBDModules() => null;
            public List<string> GetUsedPulses() => null;
            public List<string> GetUsedSerials() => null;
            public TgInfo GetUsedTGNum() => null;
            public List<Inst> GetDefinedCFuncs() => null;
            public List<Inst> GetInstInfo() => Insts;
            public List<Inst> GetCfgBlocks() => null;
            public List<RegInfo> GetRegInfos() => new List<RegInfo>
            {
                new RegInfo { InterRegName = "D", RegName = "D" },
                new RegInfo { InterRegName = "HD", RegName = "D" },
            };
            public Dictionary<string, InstLimits> GetSpecialLimit() => new Dictionary<string, InstLimits> { { "PLSR", new InstLimits { InstName = "PLSR" } } };
        }
    }
}
