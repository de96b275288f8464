/*
 * Declares managed bindings to a native library loaded as "trans", to the compress and uncompress
 * exports of zlib.dll and to a set of exports from "UpdateVer", and holds the static state those
 * bindings share. The static constructor hands Context to Compile.ModelInfo.ModelInfos the first
 * time any static member of the class is touched. Calling an extern method counts as touching a
 * static member, so that registration always comes before the first native call made through this
 * class. Unless an attribute says otherwise, arguments use default P/Invoke marshaling: strings go
 * out as ANSI copies, bools as 4-byte values, and blittable arrays are pinned. Returned IntPtr or
 * raw pointers come back untouched for the caller to manage.
 */
namespace TransInterop {
    internal class NativeTransBridge {
        /// <summary>
        /// The field initializer runs before the static constructor body, so Context is already
        /// non-null when it is registered. The field is public and writable, but assigning a new
        /// object later does not change the reference that was passed at registration; the
        /// registered object stays the first instance.
        /// </summary>
        public static DataSources.ModelDataSource Context = new DataSources.ModelDataSource();

        /// <summary>
        /// The CLR runs this once per application domain and makes other threads wait until it
        /// finishes. If the registration call throws, the type is marked failed, and every later
        /// access to the class, including every extern call below, raises
        /// TypeInitializationException.
        /// </summary>
        static NativeTransBridge() {
            // The compiler's model lookups read the program's data source.
            Compile.ModelInfo.ModelInfos.SetGetDataFunc(Context);
        }

        private static PeltaRo.App.XCPLC.ARMCPU cpuModel;
        private static bool isReady = false;

        private static System.Func<bool> readyCallback;

        /// <summary>
        /// The library and export named in the attribute are resolved on the first call to this
        /// method, not when the class loads. A missing "trans" library raises DllNotFoundException
        /// at that call, and a missing export raises EntryPointNotFoundException. The runtime adds
        /// the platform's library suffix to "trans". ushort[] is blittable, so the array is pinned
        /// and the native side reads the caller's elements in place without a copy.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "UpdateUnSupportInstTable")]
        public static extern void UpdateUnSupportInstTable(int p0, ushort[] p1);

        /// <summary>
        /// An array of structs is passed as a pointer to its first element, so the struct's managed
        /// layout must match the native declaration field for field. If the struct is not
        /// blittable, the default direction is in only: the elements are copied to native memory,
        /// and changes the native side makes are not copied back.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "UpdateCommonRegInfo")]
        public static extern void UpdateCommonRegInfo(int p0, ModelFuncVersionManager.Model.Trans.MVI_Dll_RegInfoStruct[] p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "UpdateAnonRegInfo")]
        public static extern void UpdateAnonRegInfo(int p0, AnonAddress.Core.Dll_AnonymousRegInfoStruct[] p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "UpdateInstLimitInfo")]
        public static extern void UpdateInstLimitInfo(int p0, ModelFuncVersionManager.Model.Trans.MVI_Dll_InstLimitInfoStruct[] p1);

        /// <summary>
        /// Passed by value: the whole struct is copied onto the call, and nothing the native side
        /// does to it reaches the caller's copy.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "UpdateInterruptInfo")]
        public static extern void UpdateInterruptInfo(ModelFuncVersionManager.Model.Trans.MVI_Dll_OperandInfoStruct p0);

        /// <summary>
        /// The EntryPoint string, not the method name, selects the export, so the two can differ as
        /// they do here. Renaming the managed method is harmless, but editing the string binds to
        /// another symbol or fails with EntryPointNotFoundException on first call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "update_pou_funcsignature_table")]
        public static extern void UpdatePouFuncSignatureTable(int p0, Support.POUInfoNS.Dll_FuncSignatureInfoStruct[] p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "update_gvl_table")]
        public static extern void UpdateGvlTable(int p0, Support.POUInfoNS.Dll_GVLInfoStruct[] p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "update_datetype_table")]
        public static extern void UpdateDatetypeTable(int p0, Support.POUInfoNS.Dll_TypeInfoStruct[] p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "update_cinstfuncsiginfo_table")]
        public static extern void UpdateCinstFuncSigInfoTable(int p0, Support.POUInfoNS.Trans.Dll_ClassicalInstSigInfoStruct[] p1);

        /// <summary>
        /// Without a MarshalAs attribute, a bool parameter is marshaled as a 4-byte Win32 BOOL, 0
        /// for false and 1 for true, so the native parameter must be int-sized.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "fix_flowcode_version")]
        public static extern void FixFlowcodeVersion(bool p0);

        /// <summary>
        /// The string is marshaled as a null-terminated ANSI copy, so characters outside the
        /// current code page may be best-fit mapped or replaced before the native side sees them.
        /// The byte[] is pinned rather than copied, so bytes the native code writes into it show up
        /// in the caller's array. No length goes with it, so the array must already be large enough
        /// for whatever is written.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "pou_identifier_gram_chk")]
        private static extern byte PouIdentifierGramChk(string p0, byte[] p1, out int p2);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "pou_identifier_sem_chk")]
        private static extern byte PouIdentifierSemChk(string p0, out int p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "check_is_classical_operand")]
        public static extern byte CheckIsClassicalOperand(string p0);

        /// <summary>
        /// The IntPtr result is passed through as a bare address: the marshaler neither reads nor
        /// frees what it points to. PouParamSemChk and FreeParamNode both take an IntPtr, so a
        /// value returned here can be handed back to them without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "pou_param_gram_chk")]
        private static extern System.IntPtr PouParamGramChk(string p0, out byte p1, out int p2);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "pou_param_sem_chk")]
        private static extern byte PouParamSemChk(System.IntPtr p0, out int p1);

        /// <summary>
        /// Declared internal rather than private, so other code in the assembly can call it
        /// directly. The marshaler does not check the pointer it is given in any way.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "free_paramnode")]
        internal static extern void FreeParamNode(System.IntPtr p0);

        /// <summary>
        /// For an out struct, the native side receives the address of a struct buffer, and the
        /// result is copied into p1 on return. The caller's previous contents of p1 are not passed
        /// in.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "datatype_chk")]
        public static extern byte DatatypeChk(string p0, out Support.POUInfoNS.Dll_DataTypeDetailInfoStruct p1, out int p2);

        /// <summary>
        /// The byte[] is pinned, so native writes land in the caller's array; the int is passed by
        /// value and the out int as the address of a single int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "create_pounode_exebuf")]
        private static extern byte CreatePouNodeExeBuf(string p0, int p1, byte[] p2, out int p3);

        /// <summary>
        /// A ref struct is passed by address. If LadNode is blittable, the caller's storage is
        /// pinned; otherwise it is copied in and copied back after the call. Either way, fields the
        /// native side changes reach the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "fb_change_instance")]
        private static extern byte FbChangeInstance(string p0, ref PeltaRo.App.XCPLC.LadNode p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "tryget_pou_instname")]
        private static extern byte TryGetPouInstName(string p0, int p1, byte[] p2, out byte p3);

        /// <summary>
        /// Takes the node by ref, so any fields the native side clears or resets during the call
        /// are written back into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "free_ladnode")]
        public static extern void FreeLadNode(ref PeltaRo.App.XCPLC.LadNode p0);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "set_activeladm")]
        public static extern void SetActiveLadm(int p0);

        /// <summary>
        /// The int result comes back by value alongside three out ints, each passed as the address
        /// of one int; the byte[] is pinned, so bytes written into it appear in the caller's array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "intercodelst_chk")]
        private static extern int IntercodeLstChk(out int p0, out int p1, out int p2, byte[] p3);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "replace_cfg_to_mainintercode")]
        public static extern void ReplaceCfgToMainInterCodeAll();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "intercodelst_to_flowcodelst")]
        public static extern int IntercodeLstToFlowcodeLst(out int p0, out int p1, out int p2, out int p3);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "flowcode_to_execode_init")]
        public static extern void FlowcodeToExecodeInit(int p0, int p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "create_interrupt_table")]
        public static extern int CreateInterruptTable(uint p0, out int p1);

        /// <summary>
        /// Two ANSI strings, two uint values and three outputs. The out short is a 16-bit value, so
        /// the native parameter must point to a 2-byte integer, not to an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "flowcode_to_execode")]
        public static extern int FlowcodeToExecode(string p0, string p1, uint p2, uint p3, out int p4, out int p5, out short p6);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "free_inter_codespace")]
        public static extern void FreeInterCodespace();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "free_codespace")]
        public static extern void FreeCodespace();

        /// <summary>
        /// Binds zlib's compress(dest, destLen, source, sourceLen). On entry, *p1 must hold the
        /// capacity of p0; on return it holds the compressed size. Results are 0 for Z_OK, -4 for
        /// Z_MEM_ERROR and -5 for Z_BUF_ERROR when p0 is too small. zlib's compressBound gives a
        /// size that is always enough: sourceLen + (sourceLen&gt;&gt;12) + (sourceLen&gt;&gt;14) +
        /// (sourceLen&gt;&gt;25) + 13, so 1000 source bytes need at most 1013. The int lengths
        /// match zlib's uLong only where that type is 32-bit, as on Windows.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("zlib.dll", EntryPoint = "compress")]
        private unsafe static extern int Compress(byte* p0, int* p1, byte* p2, int p3);

        /// <summary>
        /// Binds zlib's uncompress with the same argument order. *p1 carries the capacity of p0 in
        /// and the decompressed size out. The buffer must hold the whole original data, or the call
        /// returns -5 (Z_BUF_ERROR); corrupt input returns -3 (Z_DATA_ERROR). Both zlib bindings
        /// take raw pointers, so callers must pin their arrays, for example with fixed, for the
        /// whole call, or the garbage collector may move them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("zlib.dll", EntryPoint = "uncompress")]
        private unsafe static extern int Uncompress(byte* p0, int* p1, byte* p2, int p3);

        /// <summary>
        /// Every other ladarr_ binding takes an IntPtr as its first argument, so a value returned
        /// here is what gets threaded through them. No SafeHandle or finalizer wraps it, so nothing
        /// on the managed side releases it; any release happens only through an explicit native
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ladarr_new")]
        public static extern System.IntPtr LadarrNew(int p0);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ladarr_resize")]
        public static extern void LadarrResize(System.IntPtr p0, int p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ladarr_dispose")]
        public static extern void LadarrDispose(System.IntPtr p0);

        /// <summary>
        /// Returns LadNode by value, so the caller gets a copy and changing it does not alter what
        /// the native array holds. Writing a change back takes a separate call, such as LadarrSet,
        /// which also receives the node by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ladarr_get")]
        public static extern PeltaRo.App.XCPLC.LadNode LadarrGet(System.IntPtr p0, int p1, int p2);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ladarr_set")]
        public static extern void LadarrSet(System.IntPtr p0, int p1, int p2, PeltaRo.App.XCPLC.LadNode p3);

        /// <summary>
        /// Both int[] arrays are blittable and pinned, so the native side reads the caller's
        /// elements in place, and any values it writes into them remain in those arrays after the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ladarr_insertrow")]
        private static extern int LadarrInsertRow(System.IntPtr p0, int p1, int[] p2, int[] p3);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ladarr_issimpleexistlumpy")]
        public static extern int LadarrIsSimpleExistLumpy(System.IntPtr p0, int p1, int p2);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ladarr_isexistlumpy")]
        public static extern int LadarrIsExistLumpy(System.IntPtr p0);

        /// <summary>
        /// The operand struct goes in by address, and the byte[] is pinned, so text or bytes the
        /// native side writes into p2 are visible to the caller. p2 must already be sized for the
        /// longest output, because no length accompanies it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "get_strOperandType")]
        public static extern void GetStrOperandType(ref PeltaRo.App.XCPLC.FixedClassicalOperand p0, int p1, byte[] p2);

        /// <summary>
        /// Returns a bare address; the marshaler does not convert it to a managed object or free
        /// it, and reading through it needs explicit Marshal calls.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "get_classicalopernad")]
        public static extern System.IntPtr GetClassicalOpernad(ref PeltaRo.App.XCPLC.FixedClassicalOperand p0, int p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "get_pouParam")]
        public static extern System.IntPtr GetPouParam(ref PeltaRo.App.XCPLC.FixedPOUParam p0, int p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "SetLanguageSpc")]
        public static extern int SetLanguageSpc(bool p0);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "CheckSelectSerialModel")]
        public static extern int CheckSelectSerialModel(int p0, int p1);

        /// <summary>
        /// Each hw_is_ binding takes no arguments and returns a raw int with no conversion to bool,
        /// so callers decide how to read the value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "hw_is_arm_m3m4")]
        private static extern int HwIsArmM3M4();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "hw_is_arm_m7")]
        private static extern int HwIsArmM7();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "hw_is_arm_a8")]
        private static extern int HwIsArmA8();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "hw_is_arm_m7_h")]
        private static extern int HwIsArmM7H();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "hw_is_Win32")]
        private static extern int HwIsWin32();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "hw_is_Win64")]
        private static extern int HwIsWin64();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "hw_is_Linux32")]
        private static extern int HwIsLinux32();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "hw_is_Linux64")]
        private static extern int HwIsLinux64();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "hw_is_Linux_Mips64")]
        private static extern int HwIsLinuxMips64();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "SetGramChkVer")]
        private static extern void SetGramChkVer(int p0);

        /// <summary>
        /// With VBByRefStr, the marshaler copies the string into an ANSI buffer sized from its
        /// current length and passes that buffer. After the call it builds a new string from the
        /// buffer and assigns it to the ref variable, so native edits reach the caller. The native
        /// side must not write past the original length, so a caller expecting longer text has to
        /// pass a string that is already at least that long.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "OneCmd2Obj")]
        private static extern int OneCmd2Obj([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VBByRefStr)] ref string p0, int p1, out int p2);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "Analog1Cmd")]
        public static extern int Analog1Cmd(string p0, ref PeltaRo.App.XCPLC.LadNode p1);

        /// <summary>
        /// Both arguments and the result are raw IntPtr values, so no conversion, copying or
        /// freeing happens on either side of the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "trans_assign_string")]
        public static extern System.IntPtr TransAssignString(System.IntPtr p0, System.IntPtr p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "trans_init")]
        public static extern void TransInit();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "CheckInstIsPermit")]
        private static extern int CheckInstIsPermit(string p0, int p1, byte p2);

        /// <summary>
        /// Takes and returns raw pointers, so it can only be called from unsafe code. p0 must point
        /// to an int that stays fixed for the call, and the returned void* is not tracked; it is
        /// valid only as long as the native side keeps that memory.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "GetInteruptTableInfo")]
        public unsafe static extern void* GetInteruptTableInfo(int* p0);

        /// <summary>
        /// p2 is passed as a bare address and the int[] is pinned. The bool goes as a 4-byte value.
        /// The ref int is both read and written by the native side, while the two out ints are only
        /// written.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "translad")]
        public static extern int Translad(string p0, int p1, System.IntPtr p2, int[] p3, bool p4, ref int p5, out int p6, out int p7);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "FreePChar")]
        private static extern void FreePChar(System.IntPtr p0);

        /// <summary>
        /// The returned pointer is not turned into a string by the marshaler, and the marshaler
        /// does not free it. The four out ints are each passed as the address of one int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "translist")]
        private static extern System.IntPtr TransList(System.IntPtr p0, int p1, out int p2, out int p3, out int p4, out int p5);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ListToI")]
        public static extern int ListToI(string p0, int p1, out int p2, out int p3);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "IMakeList")]
        private static extern System.IntPtr IMakeList(out int p0, out int p1, out int p2, out int p3);

        /// <summary>
        /// A single byte is passed by address, so the native side can read the caller's value and
        /// overwrite it in place.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "Gram_Check")]
        private static extern int GramCheck(out int p0, out int p1, ref byte p2);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "FressISpace")]
        private static extern void FreeISpace();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "AdjustFPGAExportTimerStartNO")]
        private static extern void AdjustFPGAExportTimerStartNO();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "AddSequenceBlockPluseToConfigTable")]
        public static extern int AddSequenceBlockPluseToConfigTable(string p0, ushort p1, out int p2, out int p3);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "Clear_Resource_Info")]
        public static extern void ClearResourceInfo();

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "CreateSpecFile")]
        public static extern void CreateSpecFile(string p0);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ProjectToProcess")]
        public static extern int ProjectToProcess(out int p0, out int p1, out int p2);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "SetExeFileName")]
        private static extern void SetExeFileName(string p0);

        /// <summary>
        /// Declared internal so other code in the assembly can call it directly. As with the other
        /// bindings, the out short is a 2-byte slot and the two uint values pass unsigned 32-bit
        /// numbers unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "CreateExeCode")]
        internal static extern int CreateExeCode(uint p0, uint p1, string p2, string p3, int p4, int p5, out int p6, out short p7);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "OL_DownLoad_CASE")]
        public static extern void OlDownLoadCase(ushort p0);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "SetDownLoadMode")]
        public static extern void SetDownLoadMode(ushort p0);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "CreateTGInstFile")]
        public static extern int CreateTGInstFile(string p0, string p1, uint p2, uint p3, out int p4, out short p5);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "CreateCLR_PFInstFile")]
        public static extern int CreateClrPfInstFile(string p0, string p1, uint p2, uint p3, out int p4, out short p5);

        /// <summary>
        /// Each of the eleven string arguments becomes its own null-terminated ANSI copy, which the
        /// marshaler frees as soon as the call returns, so the native side must not keep any of
        /// those pointers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "CreateCommProjectFile")]
        public static extern int CreateCommProjectFile(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, out int p11);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "CreateSecretProjectFile")]
        public static extern int CreateSecretProjectFile(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, out int p10);

        /// <summary>
        /// Both byte[] arrays and the int[] are pinned, so native writes land in the caller's
        /// arrays. The ushort and the trailing int pass by value, and the out int is written by the
        /// native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "SaveProjectFile")]
        public static extern int SaveProjectFile(byte[] p0, string p1, ushort p2, byte[] p3, int[] p4, out int p5, int p6);

        /// <summary>
        /// Five out ints and a pinned byte[] share one call. Bytes written into p7 appear in the
        /// caller's array, which must be sized in advance because no length goes with it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "BlockInstToExeCode")]
        private static extern int BlockInstToExeCode(string p0, string p1, string p2, int p3, out int p4, out int p5, out int p6, byte[] p7, uint p8, uint p9, out int p10, out int p11);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "RegAddressInfor")]
        public static extern void RegAddressInfor(string p0);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "FunctionAddressInfor")]
        public static extern void FunctionAddressInfor(string p0);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "RegNOConvert")]
        public static extern void RegNOConvert();

        /// <summary>
        /// The byte passes by value, while the int passes by address, so the native side can
        /// rewrite the caller's value in place.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "OperandConvertToRealRegNo")]
        private static extern void OperandConvertToRealRegNo(byte p0, ref int p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "Internal_Save")]
        private static extern int InternalSave(string p0, byte[] p1, int p2, out int p3);

        /// <summary>
        /// The explicit In and Out attributes request copy-back of the array contents after the
        /// call. byte[] is blittable and pinned anyway, so native writes land directly in the
        /// caller's array either way.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "read_project")]
        private static extern int ReadProject(string p0, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] byte[] p1, out int p2, out int p3);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "ReplaceCfgToMainInterCode")]
        public static extern void ReplaceCfgToMainInterCode(int p0);

        /// <summary>
        /// A rectangular char[,] is marshaled as one contiguous block in row-major order. With the
        /// default ANSI character set, each char is converted to a single byte, so the array is
        /// copied rather than pinned.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "InitCfg_Func")]
        private static extern void InitCfgFunc(char[,] p0, int p1);

        /// <summary>
        /// char[] is not blittable, so by default it is copied in only. Characters the native side
        /// writes into p1 are not copied back to the caller's array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "Cfg_FuncbEdit")]
        private static extern int CfgFuncbEdit(string p0, char[] p1, int p2, out int p3, out int p4);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "save_flowcode")]
        public static extern int SaveFlowcode(string p0);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "read_flowcode")]
        public static extern int ReadFlowcode(string p0, out int p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "GetUsedCFunc")]
        private static extern System.IntPtr GetUsedCFunc(out int p0, out int p1);

        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "FreeUsedCFunc")]
        private static extern void FreeUsedCFunc();

        /// <summary>
        /// The byte[] is pinned. Each out byte and out int is passed as the address of a single
        /// value, which the native side fills before returning.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("trans", EntryPoint = "MonOpChk")]
        private static extern int MonOpChk(byte[] p0, out byte p1, out byte p2, out int p3, out byte p4, out int p5, out byte p6);

        /// <summary>
        /// A ref string is passed as the address of a pointer to an ANSI copy. On return, the
        /// marshaler builds a new managed string from whatever pointer the native side left there
        /// and frees that native memory with CoTaskMemFree. A native side that replaces the pointer
        /// must therefore allocate it with CoTaskMemAlloc.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "OpenFile")]
        public static extern int OpenFile(string p0, ref string p1, ref string p2, ref string p3);

        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "OtherProcess")]
        public static extern int OtherProcess();

        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "GetPassword")]
        public static extern void GetPassword(ref string p0);

        /// <summary>
        /// Both ints pass by address, so values the native side stores in them replace the caller's
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "GetSerialNo_ModelNo")]
        public static extern void GetSerialNoModelNo(ref int p0, ref int p1);

        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "GetBDConfig")]
        public static extern void GetBDConfig(ref int p0);

        /// <summary>
        /// The ref bool travels as a 4-byte BOOL in both directions; on return, any nonzero value
        /// the native side stored reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "IsLadder")]
        public static extern void IsLadder(ref bool p0);

        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "GetInstList")]
        public static extern void GetInstList(ref string p0);

        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "GetRowsCount")]
        public static extern void GetRowsCount(ref int p0);

        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "CloseFile")]
        public static extern void CloseFile();

        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "SetIndexFirst")]
        public static extern void SetIndexFirst();

        /// <summary>
        /// The first string goes in as a temporary ANSI copy. The ref int and ref string are read
        /// and written back, and the string follows the CoTaskMemFree rule described for OpenFile.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "GetRegComment")]
        public static extern int GetRegComment(string p0, ref int p1, ref string p2);

        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "GetInitRegData1")]
        public static extern void GetInitRegData1(string p0, ref int p1, ref int p2);

        /// <summary>
        /// short[] is blittable, so the In and Out attributes leave it pinned and native writes
        /// appear in the caller's array. No length is passed, so the array must be large enough for
        /// whatever the native side writes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "GetInitRegData2")]
        public static extern void GetInitRegData2(string p0, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] short[] p1);

        /// <summary>
        /// The ref string follows the same pointer-to-pointer rule as OpenFile, and the two ref
        /// bytes are each passed by address for read and write.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UpdateVer", EntryPoint = "GetFreeRegMoniVal")]
        public static extern void GetFreeRegMoniVal(ref string p0, ref byte p1, ref byte p2);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ParseNameAndArgs(string a, out string b, out string[] c) {
            b = default;
            c = default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ApplyModelInfo(ModelCompatibility.ModelCompatManager a, Support.ModelVersionInfo.ModelInfoID b, string c, string d) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryGetName(ref string a, out int b) {
            b = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryParseIndex(string a, out int b) {
            b = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Support.POUInfoNS.ParamNodeInfo FindParamNode(System.IntPtr a) {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static System.IntPtr ToNativeParamNode(Support.POUInfoNS.ParamNodeInfo a) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryGetParamNode(string a, out Support.POUInfoNS.ParamNodeInfo b, out int c) {
            b = default;
            c = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static System.IntPtr CloneNativeParamNode(System.IntPtr a) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ReleaseNativeParamNode(System.IntPtr a) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryCloneParamNode(Support.POUInfoNS.ParamNodeInfo a, out Support.POUInfoNS.ParamNodeInfo b, out int c) {
            b = default;
            c = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryGetInstName(string a, int b, out string c, out int d) {
            c = default;
            d = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryApplyLadNode(string a, ref PeltaRo.App.XCPLC.LadNode b) {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryGetOperandInfo(string a, int b, out string c, out bool d) {
            c = default;
            d = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryGetModuleRange(System.Collections.Generic.List<Support.POUInfoNS.Base.POULadModuleInfo> a, out int b, out int c, out int d) {
            b = default;
            c = default;
            d = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryGetVersionInfo(out int a, out int b, out int c, out string d) {
            a = default;
            b = default;
            c = default;
            d = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] EncodeBuffer(byte[] a) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] DecodeBuffer(byte[] a) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int InsertLadRow(LadderEditor.LadderGridView a, int b, int[] c, int[] d) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static PeltaRo.App.XCPLC.ARMCPU DetectCpuModel() {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static PeltaRo.App.XCPLC.ARMCPU GetCpuModel() {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetCpuModel(PeltaRo.App.XCPLC.ARMCPU a) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static PeltaRo.App.XCPLC.ARMCPU ParseCpuModel(string a) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCpuModel(PeltaRo.App.XCPLC.ARMCPU a) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCpuSupported(PeltaRo.App.XCPLC.ARMCPU a) {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCpuLegacy(PeltaRo.App.XCPLC.ARMCPU a) {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetIsReady() {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsCpuSupportedArm(PeltaRo.App.XCPLC.ARMCPU a) {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetVersionString() {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ReadRowCount(ref string a, int b, out int c) {
            c = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryBuildInstName(string a, int b, bool c, out string d) {
            d = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int TransLadder(string a, int b, LadderRuntime.LadderGrid c, int[] d, bool e, ref int f, out int g, out int h) {
            g = default;
            h = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ReadListItem(System.IntPtr a, int b, out string c, out int d, out int e, out int f) {
            c = default;
            d = default;
            e = default;
            f = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TryGetInstExInfo(LadderEditor.LadderGridView a, int b, out string c, out int d, out int e, out int f, out System.Collections.Generic.Dictionary<string, PeltaRo.App.XCPLC.InstExInfo> g) {
            c = default;
            d = default;
            e = default;
            f = default;
            g = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TryGetOperandRange(LadderEditor.LadderGridView a, int b, out int c, out int d, out int e) {
            c = default;
            d = default;
            e = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TryGetOperandCount(LadderEditor.LadderGridView a, int b, out int c, out int d, out int e) {
            c = default;
            d = default;
            e = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ReadProjectInfo(out string a, out int b, out int c, out int d) {
            a = default;
            b = default;
            c = default;
            d = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ReadFileSpec(bool a, out int b, out int c, out string d) {
            b = default;
            c = default;
            d = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatInstName(int a) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAddress(int a, int b) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int BlockToExeCode(string a, string b, string c, int d, out int e, out int f, out int g, out string h, uint i, uint j, out int l, out int m) {
            e = default;
            f = default;
            g = default;
            h = default;
            l = default;
            m = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ClearLadNode(ref PeltaRo.App.XCPLC.LadNode a) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryReadProjectName(string a, out string b, out int c) {
            b = default;
            c = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static PeltaRo.App.Common.ErrCodeEnum ParseErrorCode(byte[] a) {
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ReadProjectBytes(string a, out byte[] b, out int c) {
            b = default;
            c = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ApplyCommandArgs(string[] a) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ExportPouFile(string a, string b, int c, out int d, out int e) {
            d = default;
            e = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetUsedIndexes(out int[] a) {
            a = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryParseOperandType(string a, out PeltaRo.App.XCPLC.OperandCodeType b) {
            b = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryReadTypeName(string a, out string b, out int c) {
            b = default;
            c = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool TryGetDetailInfo(MachineControl.Workspace.ProjectWorkspace a, string b, out RegisterDefinitions.RegisterDefinition c) {
            c = default;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static PeltaRo.App.XCPLC.NodeOperandTypeEnum GetNodeOperandType(byte a, RegisterModel.RegisterBlock b, out bool c) {
            c = default;
            return default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool CheckReady() {
            return true;
        }

        private sealed class FileNameHolder {
            public string FilePath;
            public string BaseName;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public FileNameHolder() {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void SetFileName(string fileName) {
            }
        }

        private sealed class FileDialogState {
            public string SelectedFile;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public FileDialogState() {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool IsConfirmed() {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void ApplyFile(string fileName) {
            }
        }

        private sealed class ListFilterContext {
            public LadderEditor.LadderGridView Operand;
            public int StartIndex;
            public int[] Values;
            public int[] Indexes;

            private static System.Predicate<int> cachedFilter;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ListFilterContext() {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string GetDescription() {
                return default;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static bool IsMatch(int c) {
                return true;
            }
        }
    }
}
