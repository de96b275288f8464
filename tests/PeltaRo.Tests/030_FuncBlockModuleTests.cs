using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FuncBlockModule.Common;
using FuncBlockModule.Core;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;
using FuncBlockModule.Core.HeaderNS;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using FuncBlockModule.Core.SourceNS.TempFuncBlockManager;
using FuncBlockModule.SeriableFile.LibraryFile;
using FuncBlockModule.SeriableFile.SourceFile;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace PeltaRo.Tests
{
    public class FuncBlockModuleTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pr030_" + Guid.NewGuid().ToString("N"));

        public FuncBlockModuleTests()
        {
            Directory.CreateDirectory(dir);
            ProjectLibraryManager.Close();
        }

        public void Dispose()
        {
            ProjectLibraryManager.Close();
            Directory.Delete(dir, true);
        }

        private static void InitPlugin(string path)
        {
            string cwd = Directory.GetCurrentDirectory();
            try
            {
                Plugin.Init(path, "en");
                Assert.Equal(Path.GetFullPath(path), Path.GetFullPath(Directory.GetCurrentDirectory()));
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void PluginInit_SetsPathsAndHooks()
        {
            InitPlugin(dir);
            Assert.Equal(Path.Combine(dir, "CConstSource"), FunctionModule.CConstSourcePath);
            Assert.Equal(Encoding.UTF8, FunctionModule.CEncoding);
            Assert.Equal(Path.Combine(dir, "CTools", "include"), FunctionModule.CToolsIncludePath);
            Assert.Equal(Path.Combine(dir, "CTools", "bin"), Plugin.GetCompilePath());
            Assert.Equal(8, Plugin.DecideVersion(Path.Combine(dir, "none.cpp"), 8));
            Plugin.WriteStringValue("Main", "Key", "v1");
            Assert.Equal("v1", Plugin.ReadStringValue("Main", "Key"));
            Plugin.WriteStringValue("Main", "N", "12");
            Assert.Equal(12, Plugin.ReadIntValue("Main", "N"));
            var node = new TreeNode("n");
            Plugin.HideTreeViewNode(new TreeView(), node);
            Assert.Equal(System.Drawing.Color.Gray, node.ForeColor);
            Assert.Null(Plugin.CheckLad);
        }

        [Fact]
        public void ProjectLibraries_AddValidateSaveAndOpen()
        {
            var module = new FunctionModule(dir);
            var a = new ProjectFunctionLibrary("", dir, "A", "first", true, true);
            Assert.True(ProjectLibraryManager.AddNewLibrary(a, out string err), err);
            Assert.True(ProjectLibraryManager.AddNewLibrary(new ProjectFunctionLibrary("", dir, "B", "second", true, true), out err), err);
            Assert.True(File.Exists(Path.Combine(dir, "A", "info.xml")));
            Assert.False(ProjectLibraryManager.AddNewLibrary(new ProjectFunctionLibrary("", dir, "A", "", true, true), out err));
            Assert.Equal("new library's Name is repeat", err);

            a.data.Blocks.Add(new FuncBlock("F", null) { This = "int x" });
            Assert.False(ProjectLibraryManager.ValidateFuncBlock(new FuncBlock("F", null), out err));
            Assert.Equal("the new block Name and already exist block Name repeat!", err);
            Assert.True(ProjectLibraryManager.ValidateFuncBlock(new FuncBlock("G", null), out err));

            Assert.True(ProjectLibraryManager.Save(false, 0));
            Assert.True(File.Exists(Path.Combine(dir, SerialCFuncLibLst.FileName())));

            ProjectLibraryManager.Close();
            var reopened = new FunctionModule(dir);
            Assert.True(ProjectLibraryManager.Open());
            Assert.Equal(new[] { "A", "B" }, ProjectLibraryManager.LoadedLibraries.Select(l => l.Name));
            Assert.Equal(ProjectLibraryManager.LoadedLibraries, reopened.FunctionLibraries.Keys);
            FunctionLibrary opened = ProjectLibraryManager.LoadedLibraries[0];
            Assert.Equal("first", opened.Info.Description);
            Assert.Equal("int x", Assert.Single(opened.Keys).This);
        }

        [Fact]
        public void CFuncLibInfo_DefaultsNameRulesAndFolder()
        {
            var info = new CFuncLibInfo("");
            Assert.StartsWith("Untitled_", info.Name);
            Assert.Equal(14, info.Name.Length);
            Assert.Equal("1.0.0", info.Version);
            Assert.Equal("LanraLor", info.Author);

            ProjectLibraryManager.LoadedLibraries.Add(new ProjectFunctionLibrary("", dir, "Lib_2", "", true, true));
            ProjectLibraryManager.LoadedLibraries.Add(new ProjectFunctionLibrary("", dir, "Lib_5", "", true, true));
            info.Name = "Lib";
            Assert.Null(info.ValidateName());
            Assert.Equal("Lib_6", info.Name);
            info.Name = "Lib_5";
            Assert.Equal("Name is repeat", info.ValidateName());
            info.Name = "9abc";
            Assert.Equal("invalid LibName", info.ValidateName());
            info.Name = new string('a', 50);
            Assert.Equal("LibName length range of 50!", info.ValidateName());
            info.Name = "SystemDefault";
            Assert.Equal("Name is repeat, please rename other name", info.ValidateName());

            info.Name = "Lib";
            Assert.True(info.TryResolveFile(dir, out string err), err);
            Assert.Equal(Path.Combine(dir, "Lib"), info.FuncLibFile);
            var read = new CFuncLibInfo();
            Assert.True(read.LoadFromFile(Path.Combine(dir, "Lib")));
            Assert.Equal("Lib", read.Name);
            Assert.True(info.TryResolveFile(dir, out err));
            Assert.StartsWith("Untitled_", info.Name);
            Assert.False(info.TryResolveFile(new string('d', 130), out err));
            Assert.Equal("combine path is too long!", err);
        }

        [Fact]
        public void SerialCFuncLibLst_WritesSavedLibrariesOnly()
        {
            var saved = new ProjectFunctionLibrary("", dir, "A", "", true, true);
            saved.LibFolder.SaveState = LIB_SAVE_STATE.ALL_SAVE;
            var unsaved = new ProjectFunctionLibrary("", dir, "B", "", true, true);
            var libs = new Dictionary<FunctionLibrary, LibraryOrigin> { { saved, LibraryOrigin.PROJECT }, { unsaved, LibraryOrigin.PROJECT } };
            Assert.True(new SerialCFuncLibLst().WriteToFile(libs, dir));
            string xml = File.ReadAllText(Path.Combine(dir, SerialCFuncLibLst.FileName()));
            Assert.Contains("<Version>2</Version>", xml);
            Assert.Contains("<Name>A</Name>", xml);
            Assert.DoesNotContain("<Name>B</Name>", xml);
            Assert.Contains("<LibraryOrigin>PROJECT</LibraryOrigin>", xml);

            var read = new SerialCFuncLibLst();
            Assert.True(read.ReadFromFile(dir));
            Assert.Equal("A", Assert.Single(read.LibsInfo).Name);
            Assert.Equal(LibraryOrigin.PROJECT, Assert.Single(read.LibraryOriginLst));
            Assert.False(new SerialCFuncLibLst().ReadFromFile(Path.Combine(dir, "none")));
        }

        [Fact]
        public void SearchAndReplace_InLibraryBlocks()
        {
            InitPlugin(dir);
            new FunctionModule(dir);
            var lib = new ProjectFunctionLibrary("", dir, "L1", "", true, true);
            Assert.True(ProjectLibraryManager.AddNewLibrary(lib, out string err), err);
            File.WriteAllText(Path.Combine(lib.LibFolder.FolderPath, "MotorCtl.cpp"), "int MotorCtl, Speed");
            File.WriteAllText(Path.Combine(lib.LibFolder.FolderPath, "MotorCtl_FM.cpp"), "void MotorCtl(){}");
            File.WriteAllText(Path.Combine(lib.LibFolder.FolderPath, "PumpCtl.cpp"), "int PumpCtl");
            Assert.True(ProjectLibraryManager.Save(false, 0));
            var module = new FunctionModule(dir);
            Assert.True(ProjectLibraryManager.Open());
            lib.data.Blocks.Add(new IECFuncBlock { Name = "MotorIec" });
            FuncBlock motor = lib.data.GetFunctionByName("MotorCtl");

            FMQueryMessage found = Assert.Single(module.SearchFunctionModule("MotorCtl", true, true));
            Assert.Equal("L1", found.PrjInfo);
            Assert.Equal("FuncBlock", found.QueryTarget);
            Assert.Same(motor, found.errCls);
            Assert.Empty(module.SearchFunctionModule("motorctl", true, true));
            Assert.Single(module.SearchFunctionModule("motorctl", true, false));
            Assert.Empty(module.SearchFunctionModule("x", false, true));

            Assert.Equal("void MotorCtl(){}", lib.data.ExtParameter["MotorCtl"]);
            Assert.False(lib.data.Size.Contains("PumpCtl"));
            Assert.Single(module.ReplaceFunctionModule("MotorCtl", "long", true, true));
            Assert.Equal(17 + 12, lib.data.Size["MotorCtl"]);
            string code = "void MotorCtl(int long){\r\n\t SpeedPtr = ( Speed *)((char *)this + sizeof( TDLink ));\r\n}\r\n";
            Assert.Equal(code, lib.data.ExtParameter["MotorCtl"]);
            Assert.Equal(code, File.ReadAllText(Path.Combine(lib.LibFolder.FolderPath, "MotorCtl_FM.cpp")));
            using (var zip = new ZipFile(Path.Combine(lib.LibFolder.FolderPath, "module.zip")))
                Assert.Equal(4 + Encoding.Unicode.GetByteCount(code), zip.GetEntry("MotorCtl").Size);
        }

        [Fact]
        public void Replace_IsSavedInTheBlockSource()
        {
            InitPlugin(dir);
            new FunctionModule(dir);
            var lib = new ProjectFunctionLibrary("", dir, "L1", "", true, true);
            Assert.True(ProjectLibraryManager.AddNewLibrary(lib, out string err), err);
            string source = Path.Combine(lib.LibFolder.FolderPath, "MotorCtl.cpp");
            File.WriteAllText(source, "int MotorCtl, Speed");
            File.WriteAllText(Path.Combine(lib.LibFolder.FolderPath, "MotorCtl_FM.cpp"), "void MotorCtl(){}");
            Assert.True(ProjectLibraryManager.Save(false, 0));
            var module = new FunctionModule(dir);
            Assert.True(ProjectLibraryManager.Open());
            Assert.Single(module.ReplaceFunctionModule("MotorCtl", "long", true, true));
            Assert.True(ProjectLibraryManager.Save(false, 0));
            Assert.Equal("int long, Speed", File.ReadAllText(source));
        }

        [Fact]
        public void TempFuncBlocks_RenumberLinkAndCompile()
        {
            var module = new FunctionModule(dir);
            var list = new TempFuncBlockLst(module);
            list.Add(new TempFuncBlock("t0", "c0", "L1", () => "src"));
            list.Add(new TempFuncBlock("t1", "c1", "L1", () => "src1"));
            list.Add(new TempFuncBlock("t2", "c2", "L2", () => "src2"));
            list.ResetAllFuncID();
            Assert.Equal(new ushort[] { 0, 1, 2 }, Enumerable.Range(0, 3).Select(i => list[i].GetBlockId()));
            Assert.Equal(new[] { "L1", "L2" }, list.GetTempFuncBlockLinkLst());
            Assert.Equal("src", list[0].SourceCode);
            Assert.Equal("t2", list[2].FuncBlockName);
            Assert.True(list.Compile(out string err));
            Assert.Equal("", err);
            Assert.Contains("src2", File.ReadAllText(module.FilePath));
            list.Clear();
            Assert.Equal(0, list.Count);
            list.Add(new TempFuncBlock("t0", "c0", "L1", () => "src"));
            list.Add(new TempFuncBlock("t1", "c1", "L1", () => "void temp_0();"));
            list.ResetAllFuncID();
            Assert.Equal("void temp_1();", list[1].SourceCode);
        }

        [Fact]
        public void SortedLists_AndBlockListFile()
        {
            var headers = new HeaderArrayList();
            Header hb = new Header("b"), ha = new Header("a");
            headers.Add(hb);
            headers.Add(ha);
            headers.Add(hb);
            Assert.Equal(new[] { ha, hb }, headers);

            var blocks = new FuncBlockArrayList();
            FuncBlock fb = new FuncBlock("FB", null), fa = new FuncBlock("FA", null);
            blocks.Add(fb);
            blocks.Add(fa);
            blocks.Add(fb);
            Assert.Equal(new[] { fa, fb }, blocks);

            ProgModuleManager.FolderPath = dir;
            Assert.True(new SeriableFuncBlockLst().SaveToFile(blocks, 1, true));
            foreach (string name in new[] { "FA", "FB" })
                Assert.True(Support.Serial.CHelper.WriteObjectToBinXMLFile(new SeriableFuncBlock { Version = name == "FA" ? 8 : 7, Info = new FuncBlockModule.Others.FuncBlockDesStruct { Name = name }, SourceCode = "code " + name }, Path.Combine(dir, name + ".fb")));
            object saved = null;
            Assert.True(Support.Serial.CHelper.ReadObjectFromBinXMLFile(ref saved, Path.Combine(dir, "LibSourceLst")));
            var list = (SeriableFuncBlockLst)saved;
            Assert.Equal(new[] { "FA", "FB" }, list.FuncBlockNameArr);
            bool upgrade = false;
            Assert.True(list.ReadFromFile(out FuncBlockArrayList read, ref upgrade, true, out string err), err);
            Assert.Equal(new[] { "code FA", "code FB" }, read.Select(b => b.This));
            Assert.True(upgrade);
            list.FuncBlockNameArr.Add("Missing");
            Assert.False(list.ReadFromFile(out read, ref upgrade, true, out err));
            Assert.Equal(2, read.Count);
        }
        [Fact]
        public void LibraryInfoForm_ShowsLibraryAndValidatesName()
        {
            InitPlugin(dir);
            var a = new ProjectFunctionLibrary("", dir, "A", "desc", true, true);
            a.Info.Author = "me";
            ProjectLibraryManager.LoadedLibraries.Add(a);
            ProjectLibraryManager.LoadedLibraries.Add(new ProjectFunctionLibrary("", dir, "B", "", true, true));
            using (var form = new LibraryInfoDialogs.LibraryInfoForm())
            {
                form.Show();
                form.ShowLibrary(a, true);
                var name = (TextBox)typeof(LibraryInfoDialogs.LibraryInfoForm).GetField("textBoxName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                Assert.Equal("A", name.Text);
                Assert.True(name.ReadOnly);
                Assert.Equal("LibFilePropTitle", form.Text);

                name.Text = "";
                Assert.False(form.Validate());
                Assert.Contains("NoLibraryName", form.GetError(name));
                name.Text = "B";
                Assert.False(form.Validate());
                Assert.Contains("ExistSameNameLibrary B", form.GetError(name));
                name.Text = "C";
                Assert.True(form.Validate());
                name.Text = "A";
                var version = (TextBox)typeof(LibraryInfoDialogs.LibraryInfoForm).GetField("textBoxVersion", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                version.Text = "1.0.1";
                Assert.True(form.Validate());
                FuncBlockModule.GlobalInfo.My.CSConfig.Users.Clear();
                Assert.False(form.Validate());
                Assert.Contains("NoUsers", form.GetError(null));
                name.Text = "C";
                Assert.False(form.Validate());
            }
        }
    }
}
