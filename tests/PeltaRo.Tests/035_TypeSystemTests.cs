using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Support.POUInfoNS;
using Support.RichProperty;
using TypeSystem.TypeInfoNS;
using TypeSystem.UI;
using Xunit;

namespace PeltaRo.Tests
{
    public class TypeSystemTests
    {
        private static UserStructTypeTable Table(string name, bool global)
        {
            return new UserStructTypeTable { DataName = name, TypeInfo = new UserStructTypeInfo { Name = name, IsGlobal = global } };
        }

        [Fact]
        public void TypeNameResolution_BaseStructFbAndGlobalPrefix()
        {
            var m = new UserTypeManager();
            Assert.True(m.IsBaseType("DINT", out IECBaseTypeEnum e));
            Assert.Equal(IECBaseTypeEnum.DINT, e);
            Assert.False(m.IsBaseType("FOO"));
            Assert.True(m.TryGetExistType("Global.DINT", out string real));
            Assert.Equal("Global.DINT", real);
            Assert.False(m.TryGetExistType("Nope", out real));

            m.UserStructTypeTableList.Add(Table("Pt", true));
            m.UserFBTypeList.Add(new UserFBTypeInfo { FB_Name = "Motor", IsGlobal = false, TypeInfo = new TypeInfo(null, "Motor", "Motor") });
            Assert.True(m.IsStructType("global.pt"));
            Assert.False(m.IsStructType("Pt"));
            Assert.True(m.IsStructType("Global.PT", out UserStructTypeInfo st));
            Assert.Equal("Pt", st.Name);
            Assert.True(m.IsFBType("motor"));
            Assert.False(m.IsFBType("Global.Motor"));
            Assert.True(m.IsExitedType("Motor", out TypeInfo t));
            Assert.Equal("Motor", t.Name);
            Assert.Throws<NullReferenceException>(() => m.IsStructType((string)null));
        }

        private static DataTypeCacheStruct Node(IECBaseTypeEnum type, DataTypeCacheStruct next = null, int arrayLength = 0, string robot = null)
        {
            return new DataTypeCacheStruct { Value = new DataTypeCacheStruct.DataTypeValue { TypeEnum = type, ArrayLength = arrayLength, TypeName_Robot = robot }, Next = next };
        }

        [Fact]
        public void TypeLength_ArrayStructKinematicsAndNull()
        {
            var m = new UserTypeManager();
            Assert.True(m.TryCalTypeLength(Node(IECBaseTypeEnum.T_ARRAY, Node(IECBaseTypeEnum.DINT), 4), out int len));
            Assert.Equal(4, len);
            Assert.True(m.TryCalTypeLength(Node(IECBaseTypeEnum.T_STRUCT, Node(IECBaseTypeEnum.BOOL, Node(IECBaseTypeEnum.REAL))), out len));
            Assert.Equal(2, len);
            var arrOfStruct = Node(IECBaseTypeEnum.T_ARRAY, Node(IECBaseTypeEnum.T_STRUCT, Node(IECBaseTypeEnum.INT, Node(IECBaseTypeEnum.INT, Node(IECBaseTypeEnum.INT)))), 2);
            Assert.True(m.TryCalTypeLength(arrOfStruct, out len));
            Assert.Equal(6, len);
            Assert.True(m.TryCalTypeLength(Node(IECBaseTypeEnum.T_STRUCT, robot: "KINEMATICS_AXIS_INFO_STRUCT"), out len));
            Assert.Equal(5, len);
            Assert.False(m.TryCalTypeLength(null, out len));
            Assert.Equal(0, len);
        }

        [Fact]
        public void LibraryLoadUnload_ProducesModifyRecords()
        {
            var m = new UserTypeManager();
            var pt = Table("Pt", true);
            m.LoadTypeTableListFromLib(new List<UserStructTypeTable> { pt }, out List<ModifyInfoStruct> mods);
            Assert.Same(pt, Assert.Single(m.UserStructTypeTableList));
            var add = Assert.Single(mods);
            Assert.Equal(ModifyEnumType.Add, add.ModifyType);
            Assert.Equal(new[] { "Pt" }, add.UpdatedNameLst);

            m.LoadTypeTableListFromLib(new List<UserStructTypeTable> { Table("pt", true) }, out mods);
            Assert.Empty(mods);
            Assert.Single(m.UserStructTypeTableList);

            var copy = Table("Pt", true);
            m.UnLoadTypeTableListFromLib(new List<UserStructTypeTable> { copy }, out mods);
            Assert.Equal(new[] { "Pt", "Global.Pt" }, Assert.Single(mods).UpdatedNameLst);
            Assert.Single(m.UserStructTypeTableList);

            pt.CanDelete = false;
            m.UnLoadTypeTableListFromLib(new List<UserStructTypeTable> { pt }, out mods);
            Assert.Equal(ModifyEnumType.Update, Assert.Single(mods).ModifyType);
            pt.CanDelete = true;
            m.UnLoadTypeTableListFromLib(new List<UserStructTypeTable> { pt }, out mods);
            Assert.Equal(ModifyEnumType.Del, Assert.Single(mods).ModifyType);
            Assert.Empty(m.UserStructTypeTableList);
        }

        [Fact]
        public void PickerLists_AndDefaultValues()
        {
            var m = new UserTypeManager();
            m.UserStructTypeTableList.Add(Table("JointPos1", true));
            m.UserStructTypeTableList.Add(Table("Pt", true));
            m.UserStructTypeTableList.Add(Table("Local1", false));
            m.UserFBTypeList.Add(new UserFBTypeInfo { FB_Name = "F", IsGlobal = true, TypeInfo = new TypeInfo(null, "F", "F") });
            m.UserFBTypeList.Add(new UserFBTypeInfo { FB_Name = "G", IsGlobal = false, TypeInfo = new TypeInfo(null, "G", "G") });
            Assert.Equal(new[] { "Pt" }, m.GetUserTypeList().Select(t => t.Name));
            Assert.Equal(new[] { "JointPos1", "Pt" }, m.GetUserStructTypeList().Select(t => t.Name));
            Assert.Equal(new[] { "F" }, m.GetUserFBTypeList().Select(t => t.Name));
            Assert.Equal(new[] { "BOOL", "REAL", "DINT" }, m.GetLadderFCType().Select(t => t.Name));

            Assert.True(UserTypeManager.GetBaseTypeDefaultVal("LREAL", out string v));
            Assert.Equal("0.0", v);
            UserTypeManager.GetBaseTypeDefaultVal("BOOL", out v);
            Assert.Equal("FALSE", v);
            UserTypeManager.GetBaseTypeDefaultVal("REAL", out v);
            Assert.Equal("0", v);
        }

        [Fact]
        public void RestoreFBType_FillsBitSetsAndPouEdges()
        {
            var m = new UserTypeManager();
            var fb = new UserFBTypeInfo { FB_Name = "Motor", IsGlobal = true, TypeInfo = new TypeInfo(null, "Motor", "Motor") };
            fb.EdgeLst.Add(new EdgeRecord { uri = "u1", CommandAddressSet = new List<int> { 1 } });
            m.UserFBTypeList.Add(fb);
            var user = new POUInfo { Name = "p1" };
            user.VarLst.Add(new VarDataInfo { Name = "m1", DataType = "Motor" });
            var other = new POUInfo { Name = "p2" };

            m.RestoreFBType(new List<POUInfo> { user, other }, new List<Support.POUInfoNS.Base.EdgeCommandInfo>());

            var set = RichPropertyDataManage.GetInstance().RichVarCommandBitSet;
            Assert.Equal(new[] { 1 }, set["u1"].RawDataLst);
            Assert.True(user.ContainUriInfoInEdgeCommandInfoCurUriLst("u1"));
            Assert.False(other.ContainUriInfoInEdgeCommandInfoCurUriLst("u1"));
            m.RestoreFBType(new List<POUInfo> { user }, null);
            Assert.Single(user.EdgeCommandInfoLst);
        }

        [Fact]
        public void BaseTypeRegistry_HoldsSixteenTypesInEnumOrder()
        {
            var list = TypeRegistry.BaseTypeRegistry.fYHCVh5Rh;
            Assert.Equal(16, list.Count);
            Assert.Equal("BOOL", list[(int)IECBaseTypeEnum.BOOL].Name);
            Assert.Equal("DINT", list[(int)IECBaseTypeEnum.DINT].Name);
            Assert.Equal("LWORD", list[15].Name);
            Assert.Contains(new UserTypeManager().GetAllTypes(), t => t.Name == "LREAL");
        }

        [Fact]
        public void TypeNameBox_SuggestsUserTypesAndPushesText()
        {
            var m = new UserTypeManager();
            m.UserVersionS["a"] = new DataTypeCacheStruct.UserVarEntry { ukUcEOVkdW = "MyT" };
            m.UserVersionS["b"] = new DataTypeCacheStruct.UserVarEntry { ukUcEOVkdW = "Other" };
            using (var form = new ConfigDataTypeForm())
            {
                var box = new TextBoxContainsButton();
                form.Controls.Add(box);
                form.Show();
                Application.DoEvents();
                box.Init(m, ConfigDataTypeForm.VarScopeEnum.Global, null, "Type");
                var menu = (PouNotice.AutocompleteMenu)typeof(TextBoxContainsButton)
                    .GetField("autocompleteMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                box.textBox1.AppendText("M");
                Assert.Equal("M", form.DataTypeName);
                box.textBox1.AppendText("y");
                Assert.Equal("My", form.DataTypeName);
                Assert.Equal(new[] { "MyT" }, menu.VisibleItems.Select(i => i.Text));
                box.textBox1.SelectionStart = box.textBox1.Text.Length;
                menu.Complete(menu.VisibleItems[0]);
                Assert.Equal("MyT", box.BoxText);
                Assert.Equal("MyT", form.DataTypeName);
            }
        }
    }
}
