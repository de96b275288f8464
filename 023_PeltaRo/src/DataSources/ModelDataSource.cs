/*
 * Implements ModelInfo.IGetDataSource, the interface through which model details are requested:
 * instructions, C functions, configuration and S blocks, supported and used modules, TG counts,
 * register info and per-instruction limits. In the code shown, every interface getter returns null
 * and IsDefined returns true for any name. LoadModelInfo and the private loaders and converters
 * have empty bodies or return null. None of them is called from a getter, so calling LoadModelInfo
 * before querying changes no result.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Compile;
using ModelInfo = Compile.ModelInfo;
using Support;
using PeltaRo.App.XCPLC;
using static Support.ModelVersionInfo;
using ModelFuncVersionManager;
using FuncBlockModule.Core.SourceNS;
using DataSourceModel;

namespace DataSources
{
    class ModelDataSource : ModelInfo.IGetDataSource
    {
        List<string> definedNames;
        object modelData;

        /// <summary>
        /// Returns null rather than an empty list, so a caller that loops over the result must
        /// check it for null first; the other list getters below behave the same way.
        /// </summary>
        public List<ModelInfo.Inst> GetInstInfo()
        {
            return null;
        }

        public List<ModelInfo.Inst> GetDefinedCFuncs()
        {
            return null;
        }

        public List<ModelInfo.Inst> GetCfgBlocks()
        {
            return null;
        }

        public List<string> GetDefinedCfgBlocks()
        {
            return null;
        }

        public List<string> GetDefinedSBlocks()
        {
            return null;
        }

        /// <summary>
        /// Each supported-module getter returns null instead of a ModuleInfo, so reading a property
        /// of the result without a null check throws NullReferenceException.
        /// </summary>
        public ModelInfo.ModuleInfo GetSupportBDInfo()
        {
            return null;
        }

        public ModelInfo.ModuleInfo GetSupportEDInfo()
        {
            return null;
        }

        public ModelInfo.ModuleInfo GetSupportEXInfo()
        {
            return null;
        }

        public ModelInfo.ModuleInfo GetSupportPulseInfo()
        {
            return null;
        }

        public ModelInfo.ModuleInfo GetSupportSerialInfo()
        {
            return null;
        }

        /// <summary>
        /// Returns null rather than a TgInfo, for the supported count here and for the used count
        /// in GetUsedTGNum.
        /// </summary>
        public ModelInfo.TgInfo GetSupportTGNum()
        {
            return null;
        }

        public List<string> GetUsedBDModules()
        {
            return null;
        }

        public List<string> GetUsedEDModules()
        {
            return null;
        }

        public List<string> GetUsedEXModules()
        {
            return null;
        }

        public List<string> GetUsedSerials()
        {
            return null;
        }

        public List<string> GetUsedPulses()
        {
            return null;
        }

        public ModelInfo.TgInfo GetUsedTGNum()
        {
            return null;
        }

        public List<ModelInfo.RegInfo> GetRegInfos()
        {
            return null;
        }

        /// <summary>
        /// Returns a null dictionary, so calling TryGetValue or an indexer on it without a check
        /// throws NullReferenceException.
        /// </summary>
        public Dictionary<string, ModelInfo.InstLimits> GetSpecialLimit()
        {
            return null;
        }

        /// <summary>
        /// Ignores modelId and sets no state, so every getter returns the same value before and
        /// after this call.
        /// </summary>
        internal void LoadModelInfo(ModelInfoID modelId)
        {
        }

        private void LoadInstructions()
        {
        }

        private ModelInfo.Inst ConvertInst(InstructionHelp.InstInfoStruct info)
        {
            return null;
        }

        private ModelInfo.Inst CreateInst(string name)
        {
            return null;
        }

        private ModelInfo.RegInfo BuildRegInfo(List<RegModels.RegBlock> blocks)
        {
            return null;
        }

        private Dictionary<string, ModelInfo.InstLimits> ParseLimits(string instName, string text, int count)
        {
            return null;
        }

        private ModelInfo.InstLimits CreateLimit(DataSource source, string[] items, string name)
        {
            return null;
        }

        private void ApplyLimit(ModelInfo.InstLimits limits, DataSource source, int index)
        {
        }

        private void AddLimits(string text, Dictionary<string, ModelInfo.InstLimits> limits)
        {
        }

        private void LoadBdModules()
        {
        }

        private void LoadEdModules()
        {
        }

        private void LoadExModules()
        {
        }

        /// <summary>
        /// Static and independent of instance state; returns null for every module class and model
        /// id.
        /// </summary>
        private static List<string> GetModuleNames(ModuleClassEnum moduleClass, ModelInfoID modelId)
        {
            return null;
        }

        private void LoadPulseInfo()
        {
        }

        private void LoadSerialInfo()
        {
        }

        private void LoadTgInfo()
        {

        }

        private void LoadRegInfos()
        {
        }

        private void LoadSpecialLimits()
        {
        }

        private void LoadCfgBlocks()
        {
        }

        private List<ModelInfo.Inst> LoadCFuncs()
        {
            return null;
        }

        private ModelInfo.Inst ConvertFuncBlock(FuncBlockModule.Core.SourceNS.FuncBlockManager.FuncBlock block)
        {

            return null;

        }

        private List<ModelInfo.Inst> LoadFuncBlocks()
        {

            return null;
        }

        /// <summary>
        /// Returns true for every input, including null and the empty string, so a check based on
        /// it never rejects a name.
        /// </summary>
        internal bool IsDefined(string name)
        {

            return true; 
        }

        /// <summary>
        /// This helper and the two after it return null for every module argument.
        /// </summary>
        private static string GetModuleName(ModelFuncVersionManager.Model.ModelInfo.MVIModuleInfo module)
        {
            return null;
        }

        private static string GetModuleType(ModelFuncVersionManager.Model.ModelInfo.MVIModuleInfo module)
        {
            return null;
        }

        private static string GetModuleVersion(ModelFuncVersionManager.Model.ModelInfo.MVIModuleInfo module)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every name, so a caller cannot tell a found instruction from a missing
        /// one.
        /// </summary>
        private ModelInfo.Inst FindInst(string name)
        {
            return null;
        }

    }
}
