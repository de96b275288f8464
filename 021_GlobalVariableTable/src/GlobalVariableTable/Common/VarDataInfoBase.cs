/*
 * Abstract contract that each subclass fills in with a classification, a system classification and
 * thirteen boolean flags, plus an optional hook that receives a VarDataInfo.
 */
namespace GlobalVariableTable.Common
{
    internal abstract class VarDataInfoBase
    {
        internal abstract Support.POUInfoNS.GVTClassify GetClassify();
        internal abstract Support.POUInfoNS.SYSGVTClassify GetSysClassify();
        internal abstract bool GetFlag01();
        internal abstract bool GetFlag02();
        internal abstract bool GetFlag03();
        internal abstract bool GetFlag04();
        internal abstract bool GetFlag05();
        internal abstract bool GetFlag06();
        internal abstract bool GetFlag07();
        internal abstract bool GetFlag08();
        internal abstract bool GetFlag09();
        internal abstract bool GetFlag10();
        internal abstract bool GetFlag11();
        internal abstract bool GetFlag12();
        internal abstract bool GetFlag13();

        /// <summary>
        /// The default body does nothing, so a subclass that has nothing to apply to the
        /// VarDataInfo can leave this method alone.
        /// </summary>
        internal virtual void Apply(Support.POUInfoNS.VarDataInfo info) { }
    }
}
