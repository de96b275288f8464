namespace PeltaRo.App.Common.Compile
{
    /// <summary>
    /// Folder and file fragments of the C (hand-written code) compile tree; callers append them to a root
    /// (Paths.FilePaths). PATH_TAG_OF_HANDWRITE_MODULE is a format: {0} = base path, {1} = process id.
    /// </summary>
    public static class CompileInfo
    {
        public const string PATH_HANDWRITE_CODE = "/HandWriteCode";
        public const string PATH_TAG_OF_HANDWRITE_MODULE = "{0}/Module_{1}";
        public const string PATH_HAND_WRITTEN_CONFIG = "/Config";
        public const string PATH_TAG_OF_HANDWRITE_VARIABLE = "/Variable";
        public const string PATH_SORTED_VARIABLE = "/SortedVariable";
        public const string PATH_ALL_TAGS = "/AllTags";
        public const string PATH_VARIABLE = "/Var";
        public const string PATH_C_SOURCE = "/Source";
        public const string PATH_CORRESPONDING_VARIABLE = "/CorrespondingVariable";
        public const string PATH_SORTED_COMM_VAR = "/SortedCommVar";
        public const string PATH_SORTED_MASTER_VAR = "/SortedMasterVar";
        public const string PATH_SORTED_SLAVE_VAR = "/SortedSlaveVar";
        public const string PATH_IO_INFO = "/IOInfo";
        public const string PATH_XDK_LIVE_VAR = "/XdkLiveVar";
        public const string PATH_XDK_RECORD_VAR = "/XdkRecordVar";
        public const string PATH_XDK_SET_VAR = "/XdkSetVar";
        public const string PATH_CANOPEN_WRITE_VAR = "/CanOpenWriteVar";
        public const string PATH_CANOPEN_READ_VAR = "/CanOpenReadVar";
        public const string PATH_CANOPEN_RUN_VAR = "/CanOpenRunVar";
        public const string PATH_AXIS_VAR = "/AxisVar";
        public const string PATH_UNIVERSAL_COMM_VAR = "/UniversalCommVar";
        public const string PATH_WAVE_GEN_VAR = "/WaveGenVar";
        public const string PATH_GLOBAL_VARIABLE_MODEL = "/GlobalVariableModel";
        public const string PATH_GLOBAL_VARIABLE = "/GlobalVariable";
    }
}
