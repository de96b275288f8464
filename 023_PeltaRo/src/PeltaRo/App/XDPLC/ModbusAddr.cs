/*
 * Integer base values for register areas, one constant per area name, in two groups: M through
 * SSM, then D through MFD. Both groups start at 0x0000, and ID through QD_ED repeat X through Y_ED
 * exactly (ID = X = 0x5000, QD_BD = Y_BD = 0x68D0). A value alone therefore does not tell which
 * area it belongs to without knowing the group.
 */
namespace PeltaRo.App.XDPLC
{
    public class ModbusAddr
    {
            /// <summary>
            /// In this group each constant is larger than the one before, rising from 0x0000 to
            /// 0xE940.
            /// </summary>
            public const int M = 0x0000;
            public const int X = 0x5000;
            public const int X_EX = 0x5100;
            public const int X_BD = 0x58D0;
            public const int X_ED = 0x5BF0;
            public const int Y = 0x6000;
            public const int Y_EX = 0x6100;
            public const int Y_BD = 0x68D0;
            public const int Y_ED = 0x6BF0;
            public const int S = 0x7000;
            public const int SM = 0x9000;
            public const int T = 0xA000;
            public const int C = 0xB000;
            public const int ET = 0xC000;
            public const int SEM = 0xC080;
            public const int HM = 0xC100;
            public const int HS = 0xD900;
            public const int HT = 0xE100;
            public const int HC = 0xE500;
            public const int HSC = 0xE900;
            public const int SSM = 0xE940;
            /// <summary>
            /// Restarts at 0x0000; values rise to 0xF7C0, and the last two tie.
            /// </summary>
            public const int D = 0x0000;
            public const int ID = 0x5000;
            public const int ID_EX = 0x5100;
            public const int ID_BD = 0x58D0;
            public const int ID_ED = 0x5BF0;
            public const int QD = 0x6000;
            public const int QD_EX = 0x6100;
            public const int QD_BD = 0x68D0;
            public const int QD_ED = 0x6BF0;
            public const int SD = 0x7000;
            public const int TD = 0x8000;
            public const int CD = 0x9000;
            public const int ETD = 0xA000;
            public const int HD = 0xA080;
            public const int HSD = 0xB880;
            public const int HTD = 0xBC80;
            public const int HCD = 0xC080;
            public const int HSCD = 0xC480;
            public const int FD = 0xC4C0;
            public const int SFD = 0xE4C0;
            public const int FS = 0xF4C0;
            public const int SSD = 0xF5C0;
            public const int SSFD = 0xF7C0;
            /// <summary>
            /// EID and MFD share 0xFFFF (65535), the largest 16-bit value and above every other
            /// constant here.
            /// </summary>
            public const int EID = 0xFFFF;
            public const int MFD = 0xFFFF;
    }
}
