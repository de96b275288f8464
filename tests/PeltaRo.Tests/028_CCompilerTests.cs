using System;
using System.Collections.Generic;
using CCompiler.Base;
using CCompiler.Common;
using CCompiler.RuleCheck;
using CCompiler.RuleCheck.GramCheck;
using CCompiler.RuleCheck.LexCheck;
using CCompiler.RuleCheck.SemCheck;
using TextHelpers;
using Xunit;

namespace PeltaRo.Tests
{
    public class CCompilerTests
    {
        [Fact]
        public void SignGramCheck_ParsesTheSignatureLine()
        {
            var check = new SignGramCheck();
            Assert.Equal(ErrorCodeEnum.Success, check.CheckRule("UNFOLD Blk INT^4(speed) IOP X0 <D0,D1>;\nMAIN {\n x;\n}"));
            Assert.Equal("Blk", check.FunctionBlockName);
            Assert.Equal("UNFOLD Blk INT^4(speed) IOP X0 <D0,D1>;", check.FunctionSignCode);
            ParameterInfo p = Assert.Single(check.ParametersInfo);
            Assert.Equal("speed", p.Name);
            Assert.Equal("INT", p.Type);
            Assert.Equal("4(speed)", p.OccCount);
            Assert.Equal("IOP", p.Mode);
            Assert.Equal(new[] { "X0" }, p.Device);
            Assert.Equal(new[] { "D0", "D1" }, p.RegMap);
            Assert.True(p.HasInput && p.HasOutput);
            Assert.Equal(ParameterInfo.ConSeqGeneralType, p.ConSeqType);

            Assert.Equal(ErrorCodeEnum.Success, check.CheckRule("UNFOLD Blk INT(speed) IO X0 MASK <D0>;"));
            Assert.Equal("INT(speed)", check.ParametersInfo[0].Type);
            Assert.Equal(ParameterInfo.OccCountDefault, check.ParametersInfo[0].OccCount);
            Assert.Equal(ParameterInfo.ConSeqMaskType, check.ParametersInfo[0].ConSeqType);
            Assert.False(check.ParametersInfo[0].HasInput);

            Assert.Equal(ErrorCodeEnum.SignLineNoSemicolon, check.CheckRule("UNFOLD Blk INT(a) I X0 <D0>"));
            Assert.Equal(ErrorCodeEnum.SignUnfoldError, check.CheckRule("FOLD Blk INT(a) I X0 <D0>;"));
            Assert.Equal(ErrorCodeEnum.SignParameterIndexError, check.CheckRule("UNFOLD Blk INT I X0 <D0>;"));
            Assert.Equal(ErrorCodeEnum.SignRegMapIndexError, check.CheckRule("UNFOLD Blk INT(a) I X0 D0;"));
            Assert.Throws<ArgumentOutOfRangeException>(() => check.CheckRule("UNFOLD Blk INT(a);"));
        }

        [Fact]
        public void MainGramCheck_FindsBodyAndBuildsHead()
        {
            var check = new MainGramCheck();
            var ps = new ParameterInfoLst { new ParameterInfo { Name = "x", Mode = "OT", OccCount = "4" } };
            Assert.Equal(ErrorCodeEnum.Success, check.CheckRule("MAIN {\n a;\n}", "F", ps));
            Assert.Equal("void F(uint32_t F_x[4])", check.MainHeadCode);
            ps.Add(new ParameterInfo { Name = "y", Mode = "I", OccCount = "1" });
            Assert.Equal(ErrorCodeEnum.Success, check.CheckRule("MAIN {\n a;\n}", "F", ps));
            Assert.Equal("void F(uint32_t F_y, uint32_t F_x[4])", check.MainHeadCode);
            Assert.Equal(ErrorCodeEnum.MainAfterError, check.CheckRule("MAIN {\n a;\n}\n", "F", ps));
            Assert.Equal(ErrorCodeEnum.MainMissBodyHead, check.CheckRule("MAIN {\n}", "F", ps));
            Assert.Equal(ErrorCodeEnum.MainMissBody, check.CheckRule("int a;\n b;\n}", "F", ps));
            Assert.Equal(ErrorCodeEnum.MainMissBodyHead, check.CheckRule("x\nMAIN {\n}", "F", ps));
        }

        [Fact]
        public void InfoGramCheck_RemovesInfoBlockAndReadsTransferPoint()
        {
            var check = new InfoGramCheck();
            Assert.Equal(ErrorCodeEnum.Success, check.CheckRule("INFO Blk\r\n  proff(transferPoints(speed=1,point=X0))\r\nMAIN {\n a;\n}\n"));
            Assert.Equal("MAIN {\n a;\n}\n", check.CommentCode);
            Assert.Equal("X0", check.FuncBlockInfo.TransferPoint);
            Assert.Equal(ErrorCodeEnum.Success, check.CheckRule("abc\n"));
            Assert.Equal("abc\n", check.CommentCode);
            Assert.Null(check.FuncBlockInfo.TransferPoint);
            Assert.Equal(ErrorCodeEnum.Err_BlockInfoGet, check.CheckRule("INFO a\nb"));
            Assert.Null(check.CommentCode);
            Assert.Equal(ErrorCodeEnum.Success, InfoLexCheck.CheckRule(check.FuncBlockInfo));
        }

        [Fact]
        public void SignLexCheck_WordsTypesDevicesAndModeConflicts()
        {
            Assert.True(SignLexCheck.CheckParamNameWord("speed"));
            Assert.False(SignLexCheck.CheckParamNameWord("MAIN_x"));
            Assert.False(SignLexCheck.CheckParamNameWord("a b"));

            var many = new ParameterInfoLst();
            for (int i = 0; i < 30; i++) many.Add(new ParameterInfo());
            Assert.Equal(ErrorCodeEnum.Success, SignLexCheck.CheckParameterRule(many));
            many.Add(new ParameterInfo());
            Assert.Equal(ErrorCodeEnum.SignParameterTooMuch, SignLexCheck.CheckParameterRule(many));

            var ps = new ParameterInfoLst { new ParameterInfo { Mode = "ioo" } };
            Assert.True(SignLexCheck.CheckConflict(ps));
            Assert.Equal("IOO", ps[0].Mode);
            Assert.True(ps[0].HasInput && ps[0].HasOutput);
            Assert.False(SignLexCheck.CheckConflict(new ParameterInfoLst { new ParameterInfo { Mode = "IO" } }));
            Assert.False(SignLexCheck.CheckConflict(new ParameterInfoLst { new ParameterInfo { Mode = "IOPIOO" } }));
            Assert.True(SignLexCheck.CheckConflict(new ParameterInfoLst { new ParameterInfo { Mode = "IOPIOP" } }));
            Assert.False(SignLexCheck.CheckConflict(new ParameterInfoLst { new ParameterInfo { Mode = "HII" }, new ParameterInfo { Mode = "HOO" } }));

            var p = new ParameterInfo { Name = "speed", Type = "INT16S", ConSeqType = ParameterInfo.ConSeqGeneralType, OccCount = "1", Mode = "IOO", Device = new[] { "VA" } };
            Assert.Equal(ErrorCodeEnum.Success, SignLexCheck.CheckOneParameterRule(ref p));
            p.Device = new[] { "X9" };
            Assert.Equal(ErrorCodeEnum.SignDeviceInvaild, SignLexCheck.CheckOneParameterRule(ref p));
            p.Type = "FOO";
            Assert.Equal(ErrorCodeEnum.SignTypeInvaild, SignLexCheck.CheckOneParameterRule(ref p));
            p.Type = "struct_motor";
            Assert.Equal(ErrorCodeEnum.SignTypeInvaild, SignLexCheck.CheckOneParameterRule(ref p));
            p.ConSeqType = "other";
            p.Type = "INT16S";
            Assert.Equal(ErrorCodeEnum.SignParameterInvaild, SignLexCheck.CheckOneParameterRule(ref p));
        }

        [Fact]
        public void SignSemCheck_VoidRulesAndOccurrenceCount()
        {
            var p = new ParameterInfo { Type = "INT", Mode = "I", OccCount = "1", RegMap = new[] { "D0" } };
            Assert.Equal(ErrorCodeEnum.Success, SignSemCheck.CheckOneParameterRule(p));
            p.OccCount = "4(speed)";
            Assert.Equal(ErrorCodeEnum.Success, SignSemCheck.CheckParameterRule(new ParameterInfoLst { p }));
            Assert.Equal("1", p.OccCount);
            Assert.False(SignSemCheck.CheckMapPointer(ParameterInfo.VoidType, new[] { "D0" }));
            Assert.True(SignSemCheck.CheckMapPointer("INT", new[] { "D0" }));
            Assert.False(SignSemCheck.CheckMode(ParameterInfo.VoidType, new[] { "I" }));
            Assert.Equal(ErrorCodeEnum.SignParameterInvaild, SignSemCheck.CheckOneParameterRule(new ParameterInfo { Type = ParameterInfo.VoidType, Mode = "I", OccCount = "1", RegMap = new string[0] }));
            Assert.Equal(ErrorCodeEnum.SignParameterInvaild, SignSemCheck.CheckBlockName("a", "b"));
        }

        [Fact]
        public void MultiLanguages_TextsFollowTheNation()
        {
            MultiLanguages.Init("zh-CN");
            Assert.Equal("编译程序失败。", MultiLanguages.GetLang(ErrorCodeEnum.A3));
            MultiLanguages.Init("en");
            Assert.Equal("Error Precompiler.", MultiLanguages.GetLang(ErrorCodeEnum.A1));
            Assert.Equal("当前处理器号不正确。", MultiLanguages.GetLang(ErrorCodeEnum.A100));
            Assert.Throws<KeyNotFoundException>(() => MultiLanguages.GetLang(ErrorCodeEnum.Success));
        }

        [Fact]
        public void ParameterDevice_CoilsRegistersAndKinds()
        {
            Assert.True(ParameterDevice.IsCoil("qx0.1"));
            Assert.False(ParameterDevice.IsCoil("VA"));
            Assert.True(ParameterDevice.IsReg("VA"));
            Assert.True(ParameterDevice.VerifyDevice("VB", ParameterDevice.RegList));
            Assert.False(ParameterDevice.VerifyDevice("VB", new[] { "VB" }));
            Assert.True(ParameterDevice.VerifyDevices(ReducedC.Language.Interpreter.Undecided, new[] { "VA", "QX0.0" }));
            Assert.True(ParameterDevice.VerifyDevices(ReducedC.Language.Interpreter.Coil, new[] { "QX0.0" }));
            Assert.False(ParameterDevice.VerifyDevices(ReducedC.Language.Interpreter.Reg, new[] { "QX0.0" }));
            Assert.Throws<Exception>(() => ParameterDevice.VerifyDevices("Other", new string[0]));
            Assert.Equal(9, (int)Hardware.CPUType.Linux_Mips64);
        }

        [Fact]
        public void TextReplacer_ShiftsTagsAndDropsPath()
        {
            Assert.Equal("[SO.EN.-1][SO.EN.1]", TextReplacer.Strip("[SO.EN.0][SO.EN.2]"));
            Assert.Equal("[SO.EN.0][SO.EN.1][SO.EN.3]", TextReplacer.Strip("[SO.EN.1][SO.EN.2][SO.EN.3]"));
            Assert.Equal("a;b", TextReplacer.ReplaceText("a;Path=x;b", "x"));
            Assert.Equal("a /* c */ b // d", TextReplacer.Normalize("a /* c */ b // d"));
        }
    }
}
