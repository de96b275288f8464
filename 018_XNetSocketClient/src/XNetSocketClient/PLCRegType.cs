/*
 * Register type codes stored in one byte, in two ranges: 1 to 20, then 128 to 145.
 */
using System.IO.Ports;
using System.Net.Sockets;
using XNetSocketClient;

namespace XNetSocketClient
{
    public enum PLCRegType : byte
    {
        X = 1,
        Y = 2,
        M = 3,
        S = 4,
        T = 5,
        C = 6,
        ET = 7,
        HM = 8,
        HS = 9,
        HT = 10,
        HC = 11,
        HSC = 12,
        SM = 13,
        SSM = 14,
        TG = 15,
        HTG = 16,
        PF = 17,
        SEM = 18,
        STG = 19,
        HSTG = 20,
        /// <summary>
        /// Codes from 128 up set the byte's high bit; 132 has no member, so ETD at 133 follows SD
        /// at 131.
        /// </summary>
        D = 128,
        TD = 129,
        CD = 130,
        SD = 131,
        ETD = 133,
        ID = 134,
        QD = 135,
        HD = 136,
        HTD = 137,
        HCD = 138,
        HSCD = 139,
        HSD = 140,
        FD = 141,
        SFD = 142,
        SSFD = 143,
        SSD = 144,
        FS = 145
    }
}
