using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;
using FuncBlockModule.Core.HeaderNS;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using FuncBlockModule.UI.Editor.EditorForm;
using Xunit;

namespace PeltaRo.Tests
{
    public class FuncBlockModuleEditorTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pr030e_" + Guid.NewGuid().ToString("N"));

        public FuncBlockModuleEditorTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static T Field<T>(Type type, object obj, string name)
        {
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        private static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 3000)
                Application.DoEvents();
        }

        /// <summary>Shows the editor of a block (its file loads), edits it and saves: the run writes the file and sets the save point.</summary>
        [Fact]
        public void FuncBlockEditForm_LoadsBlockFileAndSavesEdits()
        {
            string file = Path.Combine(dir, "MotorCtl.cpp");
            File.WriteAllText(file, "void MotorCtl(void) {}");
            using (var form = new FuncBlockEditorForms.FuncBlockEditForm(new FuncBlock("MotorCtl", file)))
            {
                form.Show();
                Pump(() => Field<LibFunctionCompiler>(typeof(LibCodeEditForm), form, "compiler") != null);
                Assert.Equal("void MotorCtl(void) {}", form.codeEditor.Text);

                form.codeEditor.Text = "void MotorCtl(void) { run(); }";
                form.codeEditor.Modified = true;
                form.SaveFuncBlock();
                var compiler = Field<LibFunctionCompiler>(typeof(LibCodeEditForm), form, "compiler");
                Assert.IsType<BlockCompiler>(compiler);
                Assert.Equal(3, compiler.Submissions.Count);
                Pump(() => !form.codeEditor.SaveEnabled);
                Assert.Equal("void MotorCtl(void) { run(); }", File.ReadAllText(file));
                Assert.False(form.codeEditor.SaveEnabled);
                Assert.Equal("MotorCtl.cpp", form.Text);
            }
        }

        /// <summary>Shows the editor of a header; an edit after loading refreshes the highlighted names from the header.</summary>
        [Fact]
        public void HeaderEditForm_LoadsHeaderAndRefreshesKeywordsAfterEdit()
        {
            string file = Path.Combine(dir, "MotorCtl.h");
            File.WriteAllText(file, "void MotorCtl(void);");
            var header = new Header("MotorCtl.h", new FuncBlock("MotorCtl", Path.Combine(dir, "MotorCtl.cpp"))) { FilePath = file };
            using (var form = new HeaderEditorForms.HeaderEditForm(header))
            {
                form.Show();
                Pump(() => Field<LibFunctionCompiler>(typeof(LibCodeEditForm), form, "compiler") != null);
                Assert.Equal("void MotorCtl(void);", form.codeEditor.Text);
                Assert.IsType<LibFunctionCompiler>(Field<LibFunctionCompiler>(typeof(LibCodeEditForm), form, "compiler"));

                form.codeEditor.Text = "void MotorCtl(int n);";
                Pump(() => form.codeEditor.KeywordSets.ContainsKey(1));
                Assert.Equal("MotorCtl", form.codeEditor.KeywordSets[1]);

                form.SaveHeader();
                Pump(() => File.ReadAllText(file) != "void MotorCtl(void);");
                Assert.Equal("void MotorCtl(int n);", File.ReadAllText(file));
            }
        }

        /// <summary>The combo starts on the library's condition; Validate maps index 0 to Black, 1 to White, and hands out the items.</summary>
        [Fact]
        public void ConditionSelectForm_SelectsLibraryConditionAndValidates()
        {
            var lib = new FunctionLibrary { LibHeader = new Header("L1.h") };
            lib.LibHeader.LibCondition.ConditionType = ConditionEnum.White;
            using (var form = new ConditionSelectDialogs.ConditionSelectForm())
            {
                form.Condition = ConditionEnum.White;
                form.Show();
                Application.DoEvents();
                Assert.Equal("FuncStartConds", form.Text);
                form.SetLibrary(lib);
                var combo = Field<ComboBox>(typeof(ConditionSelectDialogs.ConditionSelectForm), form, "comboBoxCondition");
                Assert.Equal(0, combo.SelectedIndex);

                var view = Field<ConditionViews.ConditionView>(typeof(ConditionSelectDialogs.ConditionSelectForm), form, "conditionView");
                var condition = new FuncBlockModule.Core.StartCondition();
                condition.Items.Add(new StartConditions.ConditionItem { Name = "X0", Value = "1" });
                view.Items.Entries.Add(condition);
                Assert.True(form.Validate());
                Assert.Equal(ConditionEnum.Black, form.Condition);
                Assert.Same(condition.Items, form.ConditionItems);

                combo.SelectedIndex = 1;
                Assert.True(form.Validate());
                Assert.Equal(ConditionEnum.White, form.Condition);
            }
        }
    }
}
