namespace Support.InstInfoNS
{
    /// <summary>Register kinds of the PLC (codes as in ECAM.Data.PLCReg.InternalRegTypeEnum).</summary>
    public enum InternalRegTypeEnum : byte
    {
        None = 0x00,
        X = 0x01,
        Y = 0x02,
        M = 0x03,
        S = 0x04,
        T = 0x05,
        C = 0x06,
        ET = 0x07,
        HM = 0x08,
        HS = 0x09,
        HT = 0x0A,
        HC = 0x0B,
        HSC = 0x0C,
        SM = 0x0D,
        DI = 0x0E,
        DO = 0x0F,
        AI = 0x10,
        AO = 0x11,
        SEM = 0x12,
        VV = 0x13,
        VZ = 0x14,
        D = 0x80,
        CD = 0x82,
        SD = 0x83,
        ID = 0x86,
        QD = 0x87,
        HD = 0x88,
        HSD = 0x8C,
        FD = 0x8D,
        SFD = 0x8E,
        FS = 0x91,
        MFD = 0x92,
    }

    public enum OperatorClassEnum : byte { None }

    public enum InstTypeEnum : byte { descrip, inputPoint, LabelInst, outputPoint }

    public enum InputTypeEnum : byte { None }

    public enum TriggerTypeEnum : byte { None }

    public enum InstPermitType : byte { None }

    public enum OperandTypeEnum : byte { None }
}
