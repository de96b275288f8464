using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using Support.Common;
using Support.InstInfoNS;
using Xunit;

namespace PeltaRo.Tests
{
    public class AdaptersTests
    {
        [Fact]
        public void NumberParsing_StripsSpacesAndRejectsText()
        {
            var old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.True(SupportUtility.Double_TryParse("1 234.5", out double d));
                Assert.Equal(1234.5, d);
                Assert.True(SupportUtility.Float_TryParse(" 2.5 ", NumberStyles.Float, CultureInfo.InvariantCulture, out float f1));
                Assert.Equal(2.5f, f1);
                Assert.False(SupportUtility.Float_TryParse("abc", out float f));
                Assert.Equal(0f, f);
                Assert.Throws<NullReferenceException>(() => SupportUtility.Double_TryParse(null, out d));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void DataFileLock_IsSingleHolder()
        {
            Assert.True(CommonUtility.AccDataSemaphore.WaitOne(0));
            try
            {
                Assert.False(CommonUtility.AccDataSemaphore.WaitOne(0));
            }
            finally
            {
                CommonUtility.AccDataSemaphore.Release();
            }
        }

        [Fact]
        public void InstInfoLayout_MarshalsToNativeSize()
        {
            Assert.Equal(868, Marshal.SizeOf(typeof(Dll_InstInfoStruct)));
            var info = new Dll_InstInfoStruct
            {
                OperatorCode = 7,
                UserOperatorStr = "ADD",
                InstType = InstTypeEnum.outputPoint,
                Operand = new Operand_InfoStruct[OperandDefine.MaxOperandCount],
            };
            for (int i = 0; i < info.Operand.Length; i++)
            {
                info.Operand[i].Object.OperandType = new OperandTypeEnum[30];
                info.Operand[i].Object.BitObjType = new InternalRegTypeEnum[30];
                info.Operand[i].Object.WordObjType = new InternalRegTypeEnum[30];
            }
            info.Operand[1].DataUnit = 4;
            info.Operand[1].Object.WordObjType[2] = InternalRegTypeEnum.D;
            IntPtr p = Marshal.AllocHGlobal(868);
            try
            {
                Marshal.StructureToPtr(info, p, false);
                var back = (Dll_InstInfoStruct)Marshal.PtrToStructure(p, typeof(Dll_InstInfoStruct));
                Assert.Equal("ADD", back.UserOperatorStr);
                Assert.Equal(InstTypeEnum.outputPoint, back.InstType);
                Assert.Equal(4, back.Operand[1].DataUnit);
                Assert.Equal(InternalRegTypeEnum.D, back.Operand[1].Object.WordObjType[2]);
                Assert.Equal((byte)0x80, Marshal.ReadByte(p, 28 + 93 + 2 + 60 + 2));
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }
    }
}
