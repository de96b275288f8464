using System;
using System.Collections.Generic;
using System.Linq;
using POU;
using POU.Core;
using Support.POUInfoNS;
using Xunit;

namespace PeltaRo.Tests
{
    public class POUTests
    {
        private static IECPOU Pou(POUManager m, string name, string op = null)
        {
            return new IECPOU(m, new POUInfo { Name = name, Operator = op });
        }

        [Fact]
        public void Registry_AddDeleteAndIndex()
        {
            SysPOUManager.SysPOUList.Clear();
            var m = new POUManager();
            var p = new IECPOU(null, new POUInfo { Name = "ax1" });
            m.AddPOU(p);
            m.AddPOU(null);
            Assert.Same(m, p.Module);
            Assert.Equal(1, m.Count_UserPOU);
            Assert.Same(p, m.GetUserPOU(0));
            Assert.Null(m.GetUserPOU(5));
            var other = new POUManager();
            var q = new IECPOU(other, new POUInfo { Name = "ax2" });
            m.AddRange(new List<IPOU> { q });
            Assert.Same(other, q.Module);
            Assert.Equal(1, m.IndexOfUserPOU(q));
            Assert.Same(q, m.Find_UserPOU(t => t.GetPOUInfo().Name == "ax2"));

            bool disposed = false;
            p.AddDisposeEvent(x => disposed = true);
            m.DeleteOnePOU(p);
            Assert.True(disposed);
            Assert.Equal(new IPOU[] { q }, m.GetAllUserPOU());
            m.RemoveAt(0);
            Assert.Equal(0, m.Count_UserPOU);
        }

        [Fact]
        public void Lookups_SpanBuiltInAndUserPous()
        {
            SysPOUManager.SysPOUList.Clear();
            SysPOUManager.SysPOUList.Add(new POUInfo { Name = "ADD_FB", Operator = "ADD" });
            var m = new POUManager();
            m.AddPOU(Pou(m, "ax1", "X1"));

            Assert.True(m.IsPOU("ADD"));
            Assert.True(m.IsPOU("ax1"));
            Assert.False(m.IsPOU("nope"));
            Assert.True(m.TryGetPOUOperator("ax1", 0, out POUInfo info, out bool isName));
            Assert.True(isName);
            Assert.Equal("ax1", info.Name);
            Assert.True(m.TryGetPOUOperator("X1", 0, out info, out isName));
            Assert.False(isName);
            Assert.False(m.TryGetPOUOperator("nope", 0, out info, out isName));
            Assert.Equal(new[] { "ADD_FB", "ax1" }, m.GetPOUList().Select(x => x.Name));
            Assert.True(m.IsSysPOU("X1", out info));
            Assert.True(m.IsUserPOU("ax1", out IPOU up));
            Assert.False(m.IsUserPOU("ADD_FB", out info));
            Assert.True(m.IsPOU("ADD", out info));
            Assert.Equal("ADD_FB", info.Name);
            SysPOUManager.SysPOUList.Clear();
        }

        [Fact]
        public void LibraryLoadUnload_ByNameAndModule()
        {
            SysPOUManager.SysPOUList.Clear();
            var m = new POUManager();
            var ax1 = Pou(m, "ax1");
            m.AddPOU(ax1);
            // library units come without their module, which is not serialized
            var dup = Pou(null, "ax1");
            var r = Pou(null, "ax2");
            var lib = new List<IPOU> { dup, r, null };
            m.LoadPOUListFromLib(lib, out List<ModifyInfoStruct> mods);
            Assert.Empty(mods);
            Assert.Equal(new[] { "ax1", "ax2" }, m.GetAllUserPOU().Select(p => p.GetPOUInfo().Name));
            Assert.Same(ax1, m.GetUserPOU(0));
            Assert.Same(m, r.Module);
            m.LoadPOUListFromLib(null, out mods);

            m.UnLoadPOUListFromLib(new List<IPOU> { Pou(new POUManager(), "ax2") }, out mods);
            Assert.Equal(2, m.Count_UserPOU);
            m.UnLoadPOUListFromLib(lib, out mods);
            Assert.Equal(new IPOU[] { ax1 }, m.GetAllUserPOU());
            Assert.Throws<NullReferenceException>(() => m.UnLoadPOUListFromLib(null, out mods));
        }

        [Fact]
        public void ChangeNotification_RenamesTypesAndReachesLadder()
        {
            SysPOUManager.SysPOUList.Clear();
            var sys = new POUInfo { Name = "ADD_FB" };
            sys.VarLst.Add(new VarDataInfo { Name = "v", DataType = "OldT" });
            SysPOUManager.SysPOUList.Add(sys);
            var m = new POUManager();
            var user = Pou(m, "ax1");
            user.POUBaseInfo.VarLst.Add(new VarDataInfo { Name = "w", DataType = "OldT" });
            m.AddPOU(user);
            var rename = new List<ModifyInfoStruct> { new ModifyInfoStruct(ModifyEnumType.Rename, new List<string> { "OldT", "NewT" }) };

            m.Refresh(IECPOUSenderEnum.POU, new ModifyEventArgs(), rename, out List<ModifyInfoStruct> toLad);
            Assert.Empty(toLad);
            Assert.Equal("OldT", sys.VarLst[0].DataType);

            m.Refresh(IECPOUSenderEnum.GVT, null, rename, out toLad);
            Assert.Empty(toLad);
            Assert.Equal("NewT", sys.VarLst[0].DataType);
            Assert.Equal("NewT", user.POUBaseInfo.VarLst[0].DataType);

            List<ModifyInfoStruct> ladGot = null, mapGot = null;
            Action<List<ModifyInfoStruct>> onLad = l => ladGot = l, onMap = l => mapGot = l;
            LD.XDocument.POUModified += onLad;
            MapGroupAPI.MapGroupMng.POUModified += onMap;
            try
            {
                m.NotifyPouChanged(IECPOUSenderEnum.OB, new ModifyEventArgs());
            }
            finally
            {
                LD.XDocument.POUModified -= onLad;
                MapGroupAPI.MapGroupMng.POUModified -= onMap;
            }
            Assert.NotNull(ladGot);
            Assert.Empty(ladGot);
            Assert.Same(ladGot, mapGot);
            SysPOUManager.SysPOUList.Clear();
        }

        [Fact]
        public void BuiltInLibrary_LoadStampsEntries()
        {
            SysPOUManager.SysPOUList.Add(new POUInfo { Name = "stale" });
            DateTime before = DateTime.Now;
            SysPOUManager.Load();
            var lib = Assert.Single(SysPOUManager.SysPOUList);
            Assert.IsType<POUDoc>(lib);
            Assert.Equal("SysLibC", lib.Name);
            Assert.Equal("Braneza", lib.HelpContributor);
            Assert.Equal(-1, lib.POUCompileType);
            Assert.Equal("装载基础库", lib.Version);
            Assert.True(lib.SaveToLibraryFileDT >= before);
            Assert.Null(lib.SaveToPouFileDT);

            var m = new POUManager();
            m.InitSysPOUs();
            Assert.Equal("SysLibC", m.GetUserPOU(0).GetPOUInfo().Name);
            SysPOUManager.SysPOUList.Clear();
        }

        [Fact]
        public void NewPou_GetsFirstFreeAxName()
        {
            SysPOUManager.SysPOUList.Clear();
            var m = new POUManager();
            Assert.Equal("ax1", m.NewPOU().GetPOUInfo().Name);
            m.AddPOU(Pou(m, "ax1"));
            SysPOUManager.SysPOUList.Add(new POUInfo { Name = "ax2" });
            IPOU p = m.NewPOU();
            Assert.Equal("ax3", p.GetPOUInfo().Name);
            Assert.Same(m, p.Module);
            SysPOUManager.SysPOUList.Clear();
        }

        [Fact]
        public void FormHelpers_HideAndCloseEditorWindows()
        {
            SysPOUManager.SysPOUList.Clear();
            var m = new POUManager();
            var p = Pou(m, "ax1");
            m.AddPOU(p);
            m.AddPOU(Pou(m, "ax2"));
            p.ShowForm(null, null, null);
            Assert.True(p.Form.Visible);
            Assert.Equal("ax1", p.Form.Text);
            m.RefreshAllForm();
            m.HideAllForm();
            Assert.False(p.Form.Visible);
            p.ShowForm(null, null, null);
            m.CloseAllForm();
            Assert.True(p.Form.IsDisposed);
        }
    }
}
