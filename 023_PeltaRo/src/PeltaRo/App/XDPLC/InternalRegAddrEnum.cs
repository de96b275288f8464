namespace PeltaRo.App.XDPLC
{
    /// <summary>
    /// Bit areas and word areas share one value space starting at zero, so the same number names
    /// different areas; M and D are both 0, X and ID are both 0x5000. Tell bit from word by
    /// context, never by value.
    /// </summary>
    public enum InternalRegAddrEnum
    {
        M = 0, // M区
        X = 0x5000, //  扩展IO合起来
        X_EX = 0x5100, //扩展IO 
        X_BD = 0x58D0,
        X_ED = 0x5BF0,
        Y = 0x6000,
        Y_EX = 0x6100, //扩展IO 
        Y_BD = 0x68D0,
        Y_ED = 0x6BF0,
        S = 0x7000, // S区
        SM = 0x9000, // SM区
        T = 0xA000, // T区

        C = 0xB000, // C区
        ET = 0xC000, // ET区
        SEM = 0xC080, // SEM区
        HM = 0xC100, // H扩展M区
        HS = 0xD900, // H扩展S区
        HT = 0xE100, // H扩展T区
        HC = 0xE500, // H扩展C区
        HSC = 0xE900, // H扩展SC区

        SSM = 0xE940, // SSM区

        /// <summary>
        /// The word areas restart at zero here; D equals M, and converting a value back to a name
        /// gives whichever member C# picks, so never rely on ToString for these duplicates.
        /// </summary>
        D = 0, // D区
        ID = 0x5000, // 扩展IO合起来
        ID_EX = 0x5100, //扩展IO
        ID_BD = 0x58D0,
        ID_ED = 0x5BF0,
        QD = 0x6000,
        QD_EX = 0x6100, //扩展IO 
        QD_BD = 0x68D0,
        QD_ED = 0x6BF0,

        SD = 0x7000, // SD区
        TD = 0x8000, // TD区
        CD = 0x9000, // CD区
        ETD = 0xA000, // ETD区
        HD = 0xA080, // H扩展D区

        HSD = 0xB880, // H扩展SD区
        HTD = 0xBC80,// H扩展TD区
        HCD = 0xC080, // H扩展CD区
        HSCD = 0xC480, // H扩展SCD区
        FD = 0xC4C0, // FD区
        SFD = 0xE4C0, // SFD区

        FS = 0xF4C0, // F区
        SSD = 0xF5C0, // SSD区
        SSFD = 0xF7C0,
        /// <summary>
        /// MFD and EID both use 0xffff, which lies outside every real range and stays equal to each
        /// other.
        /// </summary>
        MFD = 0xffff, // MFD区
        EID = 0xffff,
    }
}
