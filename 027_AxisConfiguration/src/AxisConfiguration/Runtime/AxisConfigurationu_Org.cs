/*
 * Provides an axis-configuration parser that accepts every input, and a resource class whose
 * members all yield null. AxisConfigLoader joins the IndexedFileBase hierarchy and the
 * IConfigParser contract: GetStatus reports 0, IsValidCommand accepts any byte, and ParseConfig
 * reports success with a null message while leaving the supplied axis list as it was. Resources
 * exposes a ResourceManager, a Culture and Bitmap properties named in plain and "en"-suffixed
 * pairs. Every getter returns null, and the Culture setter keeps nothing. The two classes share no
 * state and need no call order, so callers must treat each image, the manager and the culture as
 * possibly null.
 */
namespace AxisConfiguration.Runtime {
    using System;
    using System.Collections.Generic;
    using NativeIndexedFile;
    using ConfigParsing;

    /// <summary>
    /// Combines the IndexedFileBase base class with the IConfigParser contract and declares no
    /// fields. An instance carries only the state it inherits from the base class, and its three
    /// methods answer with fixed values.
    /// </summary>
    internal class AxisConfigLoader : IndexedFileBase, IConfigParser {
        /// <summary>
        /// Overrides the base status query with a constant 0 that depends on no loaded data and no
        /// earlier call. A caller polling status before or after ParseConfig sees the same value.
        /// </summary>
        public override byte GetStatus() { return 0; }
        /// <summary>
        /// Every byte from 0 to 255 passes and the argument is not read, so any command filtering a
        /// caller does through this method lets all values through.
        /// </summary>
        public bool IsValidCommand(byte command) { return true; }
        /// <summary>
        /// Returns true for any data, including null or an empty array. It does not add, remove or
        /// change entries in axisConfigs, so a caller checking the list count after a successful
        /// parse sees the count it had before, for example 3 before and 3 after.
        /// </summary>
        public bool ParseConfig(byte[] data, List<AxisCfg.SingleAxisConfigInfo> axisConfigs, out String message) {
            // C# requires the out parameter to be assigned before return. Here null accompanies
            // success, so callers should not assume a non-null message when the result is true.
            message = null;
            return true;
        }
        /// <summary>
        /// Does no setup beyond the parameterless IndexedFileBase constructor that C# calls
        /// implicitly, so nothing is prepared before the parser methods are used.
        /// </summary>
        public AxisConfigLoader() {
        }
    }
}
namespace AxisConfiguration.Properties {
    using System;
    /// <summary>
    /// The attribute makes the debugger step over this class's members. Apart from the internal
    /// constructor, every member below is static, so callers go through the class name rather than
    /// an instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// Creating an instance sets up no state, and the static members below never need one.
        /// </summary>
        internal Resources() {
        }
        /// <summary>
        /// EditorBrowsable Advanced hides this member from default code-completion lists. The
        /// getter returns null on every call, so callers must check for null before calling
        /// GetObject or GetString on the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                return null;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return null;
            }
            // The assigned value is discarded, so setting Culture changes neither a later read of
            // this property nor the ResourceManager result.
            set {
            }
        }
        /// <summary>
        /// Each Bitmap property below returns null on every read, so UI code assigning one to an
        /// image must tolerate having no picture. No Bitmap object is created or cached here, so
        /// there is nothing to dispose.
        /// </summary>
        internal static System.Drawing.Bitmap HOMEImage1 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage10 {
            get {
                return null;
            }
        }
        /// <summary>
        /// Each numbered image has a twin with "en" appended to its name, and both members of a
        /// pair return null, so choosing either one gives the same result.
        /// </summary>
        internal static System.Drawing.Bitmap HOMEImage10en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage11 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage11en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage12 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage12en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage13 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage13en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage14 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage14en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage17 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage17en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage18 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage18en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage19 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage19en {
            get {
                return null;
            }
        }
        /// <summary>
        /// Members run in ordinal name order, which is why HOMEImage1en sits after HOMEImage19en
        /// and HOMEImage2 follows it. A new name belongs at its ordinal position to keep that
        /// order.
        /// </summary>
        internal static System.Drawing.Bitmap HOMEImage1en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage2 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage20 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage20en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage21 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage21en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage22 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage22en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage23 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage23en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage24 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage24en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage25 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage25en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage26 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage26en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage27 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage27en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage28 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage28en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage29 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage29en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage2en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage3 {
            get {
                return null;
            }
        }
        /// <summary>
        /// Ordinal order puts HOMEImage30 right after HOMEImage3, then runs through HOMEImage37en
        /// before HOMEImage3en appears.
        /// </summary>
        internal static System.Drawing.Bitmap HOMEImage30 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage30en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage33 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage33en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage34 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage34en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage35 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage35en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage37 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage37en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage3en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage4 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage4en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage5 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage5en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage6 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage6en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage7 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage7en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage8 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage8en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage9 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap HOMEImage9en {
            get {
                return null;
            }
        }
        /// <summary>
        /// The ZRNImage group is numbered from 0 to 9, each number with an "en" twin. As in the
        /// HOMEImage group, every getter here returns null.
        /// </summary>
        internal static System.Drawing.Bitmap ZRNImage0 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage0en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage1 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage1en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage2 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage2en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage3 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage3en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage4 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage4en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage5 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage5en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage6 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage6en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage7 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage7en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage8 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage8en {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage9 {
            get {
                return null;
            }
        }
        internal static System.Drawing.Bitmap ZRNImage9en {
            get {
                return null;
            }
        }
        /// <summary>
        /// The name uses non-ASCII identifier characters, which C# accepts, so code referring to it
        /// must use exactly these characters. Its getter returns null like the others.
        /// </summary>
        internal static System.Drawing.Bitmap 电机图 {
            get {
                return null;
            }
        }
        /// <summary>
        /// Last member of the class. It completes the plain and "en" pairing, and reading it
        /// returns null like its twin.
        /// </summary>
        internal static System.Drawing.Bitmap 电机图en {
            get {
                return null;
            }
        }
    }
}
