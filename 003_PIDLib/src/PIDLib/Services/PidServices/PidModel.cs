/*
 * Holds the four IMObject groups of one PID block (configuration, input, output and debug)
 * together with its monitor data, and turns chosen entries of those groups into coloured monitor
 * curves. GetMonitorPidVars gathers the block's variables by usage, in output, input, debug order.
 * GetMonitorPidValues either converts those variables directly or, when the monitor tree view
 * lists channels, merges the tree and data-table selections, drops repeats and keeps at most 16
 * curves ordered by bit length. Colours come from a fixed palette that GetPidColor indexes by the
 * tree view's channel count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using PIDLib.Devices.ModbusPeltaRo;
using PIDLib.Devices.ModbusPeltaRo.Data;
using PIDLib.Resources.Reflection;
using PIDLib.Enums;
using PIDLib.CommonJIT;
using PIDLib.Resources;
using PIDLib.Linq;
using Support.POUInfoNS;
using DataSystem.LanguageMgr;

namespace PIDLib.Services.PidServices
{
    /// <summary>
    /// PID数据模型
    /// </summary>
    public partial class PidModel
    {
        /// <summary>
        /// Palette of 19 colours: the coloured GetMonitorPidValues overload uses indices 0 to 17,
        /// one per curve, and GetPidColor wraps around it with a modulo, so changing its length
        /// changes which colour a given channel count maps to.
        /// </summary>
        private readonly List<Color> colors = new List<Color>()
        {
            Color.Black, Color.Blue, Color.Brown, Color.Red, Color.DarkRed, Color.DarkGreen,
            Color.Green, Color.DarkOrange, Color.Orange, Color.Gray, Color.BlueViolet,
            Color.DarkGoldenrod, Color.DeepPink,
            Color.DarkBlue, Color.DarkGray, Color.DarkSlateBlue,
            Color.DarkViolet, Color.Violet, Color.Goldenrod,
        };
        /// <summary>
        /// PID名称
        /// </summary>
        private string name;

        /// <summary>
        /// PID配置数据的通讯对象
        /// </summary>
        private BaseCommPidConfig pidConfigRegComm;

        /// <summary>
        /// Debug状态通讯对象
        /// </summary>
        private BaseCommPidConfig debugStateRegComm;

        /// <summary>
        /// 监视值的通讯对象
        /// </summary>
        private BaseCommPidConfig zkPidValuesCommMonitor;

        /// <summary>
        /// The four groups are set by the constructor or the public setters, and the monitor
        /// methods index input, output and debug directly, so each group must hold the indices used
        /// there: input 2, output 1 and 3, and debug 1 to 18.
        /// </summary>
        private IMObject pidConfig;

        private IMObject input;

        private IMObject output;

        private IMObject debug;

        /// <summary>
        /// 监视PidAPI对象的数据
        /// </summary>
        private VarDataInfo dataInfo;

        /// <summary>
        /// 线程等待的时间
        /// </summary>
        private int millisecondsTimeout;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pidConfig"></param>
        /// <param name="debug"></param>
        /// <param name="input"></param>
        /// <param name="outer"></param>
        /// <param name="pidDataInfo"></param>
        public PidModel(IMObject pidConfig, IMObject debug, IMObject input, IMObject outer, VarDataInfo pidDataInfo)
        {
            // The argument named outer becomes the output group; nothing is checked for null here,
            // so a null group fails only later, when a monitor or list method indexes or
            // enumerates it.
            this.pidConfig = pidConfig;
            this.input = input;
            this.output = outer;
            this.debug = debug;
            this.dataInfo = pidDataInfo;
        }

        
        /// <summary>
        /// 获取用来监视的Pid配置内容
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IEnumerable<ChannelMonitorPidVar> GetMonitorPidValues(PidModel model)
        {
            // Yields 18 curves read from the passed model, not from this instance, each in the
            // palette colour of its position; debug entries 5 to 7 are not included here, unlike
            // GetBaseVarValues. Iteration is lazy, so the indexers run only when the caller
            // enumerates.
            yield return new ChannelMonitorPidVar(model.input[2], colors[0]);
            yield return new ChannelMonitorPidVar(model.output[1], colors[1]);
            yield return new ChannelMonitorPidVar(model.output[3], colors[2]);
            yield return new ChannelMonitorPidVar(model.debug[1], colors[3]);
            yield return new ChannelMonitorPidVar(model.debug[2], colors[4]);
            yield return new ChannelMonitorPidVar(model.debug[3], colors[5]);
            yield return new ChannelMonitorPidVar(model.debug[4], colors[6]);
            yield return new ChannelMonitorPidVar(model.debug[8], colors[7]);
            yield return new ChannelMonitorPidVar(model.debug[9], colors[8]);
            yield return new ChannelMonitorPidVar(model.debug[10], colors[9]);
            yield return new ChannelMonitorPidVar(model.debug[11], colors[10]);
            yield return new ChannelMonitorPidVar(model.debug[12], colors[11]);
            yield return new ChannelMonitorPidVar(model.debug[13], colors[12]);
            yield return new ChannelMonitorPidVar(model.debug[14], colors[13]);
            yield return new ChannelMonitorPidVar(model.debug[15], colors[14]);
            yield return new ChannelMonitorPidVar(model.debug[16], colors[15]);
            yield return new ChannelMonitorPidVar(model.debug[17], colors[16]);
            yield return new ChannelMonitorPidVar(model.debug[18], colors[17]);

        }
        /// <summary>
        /// 获取PID名称
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// 获取PID配置数据的通讯对象
        /// </summary>
        public BaseCommPidConfig PidConfigRegComm
        {
            get { return this.pidConfigRegComm; }
            private set { this.pidConfigRegComm = value; }
        }

        /// <summary>
        /// 获取Debug状态的数据
        /// </summary>
        public BaseCommPidConfig DebugStateRegComm
        {
            get { return this.debugStateRegComm; }
            private set { this.debugStateRegComm = value; }
        }

        /// <summary>
        /// 获取监视值的通讯对象
        /// </summary>
        public BaseCommPidConfig ZkPidValuesCommMonitor
        {
            get { return this.zkPidValuesCommMonitor; }
            private set { this.zkPidValuesCommMonitor = value; }
        }

        /// <summary>
        /// 获取PID配置值的通讯对象
        /// </summary>
        public IMObject PidConfig
        {
            get { return this.pidConfig; }
            set { this.pidConfig = value; }
        }

        /// <summary>
        /// 获取输入值的通讯对象
        /// </summary>
        public IMObject Input
        {
            get { return this.input; }
            set { this.input = value; }
        }

        /// <summary>
        /// 获取输出值的通讯对象
        /// </summary>
        public IMObject Output
        {
            get { return this.output; }
            set { this.output = value; }
        }

        /// <summary>
        /// 获取Debug值的通讯对象
        /// </summary>
        public IMObject Debug
        {
            get { return this.debug; }
            set { this.debug = value; }
        }

        /// <summary>
        /// 监视PidAPI对象的数据
        /// </summary>
        public VarDataInfo DataInfo
        {
            get { return this.dataInfo; }
            set { this.dataInfo = value; }
        }

        /// <summary>
        /// 线程等待的时间
        /// </summary>
        public int MillisecondsTimeout
        {
            get { return this.millisecondsTimeout; }
            set { this.millisecondsTimeout = value; }
        }

        /// <summary>
        /// 获取监视状态类数据
        /// </summary>
        public IEnumerable<IMValue> GetMonitorStateValues()
        {
            // Always yields four zero-valued MDInt entries; no field of the model is read.
            yield return new MDInt(0);
            yield return new MDInt(0);
            yield return new MDInt(0);
            yield return new MDInt(0);
        }

        public List<ChannelMonitorPidVar> ManualValues { get; set; }
        public IEnumerable<ChannelMonitorPidVar> BaseVarValueList { get; set; }

        /// <summary>
        /// 获取Pid监视值(16条曲线)
        /// </summary>
        public IEnumerable<IMValue> GetMonitorPidValues()
        {
            // BaseVarValueList is filled only on the first call while it is still null, with the
            // lazy, uncoloured sequence from GetBaseVarValues, so its indexers run only when
            // someone enumerates it.
            if (null == this.BaseVarValueList) this.BaseVarValueList = this.GetBaseVarValues();
            // The tree view's current channel list chooses the path: with no channels, the block's
            // own variables are shown as collected; otherwise the selections from the tree view
            // and the monitor data table are merged.
            var collection = DataSystem.OperationDataManager.theOnly().MonitorViewInfo.MonitorTreeView.NowChannelMonitorList;
            if (collection == null || collection.Count == 0)
            {
                // Null entries are dropped and every entry passes through ToMonitorValue; no
                // 16-curve limit is applied on this path.
                var result = from var in this.GetMonitorPidVars()
                             where var != null
                             select ToMonitorValue(var);
                return result.ToList();
            }
            else
            {
                //  筛选在配置界面的变量  
                List<ChannelMonitorPidVar> vars = this.GetMonitorPidVars();
                // The where clause tests the tree view list, not var, so when any tree entry has a
                // set colour every non-null block variable is kept and given the colour of the
                // first such entry; when no entry has one, this part is empty.
                var varsOnConfigTree = from var in vars
                                       where var != null && collection.Exists(a => this.IsColorSet(a.MDinfo.ToColor()))
                  select new ChannelMonitorPidVar(var.PidVar, collection.FirstOrDefault(a=> this.IsColorSet(a.MDinfo.ToColor())).MDinfo.ToColor());
                //  筛选是在监视数据表中选择的。
                var varsOnMonitorDataTable = from m in DataSystem.OperationDataManager.theOnly().MonitorViewInfo.MonitorDataTable.NowChannelMonitorList
                                             where m != null && collection.Exists(a => this.IsColorSet(m.MDinfo.ToColor()))
                  select new ChannelMonitorPidVar(m.PidVar, 
                      m.MDinfo.ToColor());
                // Data-table entries with their own set colour keep that colour and come after the
                // tree-derived entries, so when both hold the same variable in the same colour,
                // the dedupe below keeps the tree entry.
                List<ChannelMonitorPidVar> all = varsOnConfigTree.Concat(varsOnMonitorDataTable).ToList();
                // For example, merged entries (A, Red), (A, Red), (A, Blue) leave (A, Red) and (A,
                // Blue) in the result.
                List<ChannelMonitorPidVar> result = new List<ChannelMonitorPidVar>();
                foreach (var item in all)
                {
                    // An item is added unless a kept entry already shows the same variable in
                    // the same colour as the item.
                    if (!result.Exists(a => item.PidVar.Value == a.PidVar.Value && a.MDinfo.ToColor() == item.MDinfo.ToColor()))
                        result.Add(item);
                }

                // Each kept entry copies its colour info into the variable and re-attaches the
                // data table's PropertyChanged handler; removing the handler first stops repeated
                // calls from stacking another subscription of it. These side effects run only when
                // ToList enumerates the chain.
                return result.Select(a => {
                    a.PidVar.InsEleMInfo = a.MDinfo;
                    a.PidVar.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(DataSystem.OperationDataManager.theOnly().MonitorViewInfo.MonitorDataTable.PidVar_PropertyChanged);
                    a.PidVar.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DataSystem.OperationDataManager.theOnly().MonitorViewInfo.MonitorDataTable.PidVar_PropertyChanged);
                    // Entries are then ordered by BitLength ascending, where a stable sort keeps
                    // merge order among equal lengths, and the first 16 are returned; with 20
                    // entries, the four with the largest bit lengths are dropped, or the latest
                    // ones among equal lengths.
                    return new ChannelMonitorPidVar(a.PidVar, a.MDinfo.ToColor());
                }).OrderBy(a => a.PidVar.BitLength).Take(16).Select(ToMonitorValue).ToList();
            }
        }
        /// <summary>
        /// Uses the tree view's full channel list, not its current one: the count modulo the
        /// palette size gives the index, so with 19 colours a count of 20 gives index 1, Blue, and
        /// an empty list gives index 0, Black. Color.Empty is returned only if the palette is
        /// empty.
        /// </summary>
        internal Color GetPidColor()
        {
            int index = 0;
            var collection = DataSystem.OperationDataManager.theOnly().MonitorViewInfo.MonitorTreeView.ChannelMonitorList;
            if (collection.Count > 0)
            {
                index = collection.Count % colors.Count;
                return colors[index];
            }
            return colors.Count>0? colors[0]:Color.Empty;
        }
        /// <summary>
        /// 获取Pid监视值(16条曲线)
        /// </summary>
        public List<ChannelMonitorPidVar> GetMonitorPidVars()
        {
            // Variables are gathered by usage in output, input, debug order, and each is tagged
            // with its source name before the duplicate test. A candidate is skipped only when it
            // is in use and an earlier entry has the same Index and data type; a candidate not in
            // use is always added. GetPidColor depends only on the tree view's channel count, so
            // entries added in one call share a colour unless that list changes meanwhile.
            List<ChannelMonitorPidVar> resultList = new List<ChannelMonitorPidVar>();
            this.GetPidVarByUsage(PIDUsage.Output).ForEach(
                            a =>
                            {
                                a.SourceVarName = (string)PIDCnStrVarSource.PIDCnStrVarSourceOfOutput;
                                if (!resultList.Exists(p => p != null && p.PidVar.Index == a.Index && p.PidVar.InsEleMInfo.DType == a.InsEleMInfo.DType && a.IsInUse))
                                {
                                    resultList.Add(new ChannelMonitorPidVar(a, this.GetPidColor()));
                                }
                            });
            this.GetPidVarByUsage(PIDUsage.Input).ForEach(
                              a =>
                              {
                                  a.SourceVarName = (string)PIDCnStrVarSource.PIDCnStrVarSourceOfInput;
                                  if (!resultList.Exists(p => p != null && p.PidVar.Index == a.Index && p.PidVar.InsEleMInfo.DType == a.InsEleMInfo.DType && a.IsInUse))
                                  {
                                      resultList.Add(new ChannelMonitorPidVar(a, this.GetPidColor()));
                                  }
                              });
            this.GetPidVarByUsage(PIDUsage.Debug).ForEach(
                              a =>
                              {
                                  a.SourceVarName = (string)PIDCnStrVarSource.PIDCnStrVarSourceOfDebug;
                                  if (!resultList.Exists(p => p != null && p.PidVar.Index == a.Index && p.PidVar.InsEleMInfo.DType == a.InsEleMInfo.DType && a.IsInUse))
                                  {
                                      resultList.Add(new ChannelMonitorPidVar(a, this.GetPidColor()));
                                  }
                              });
            return resultList;
        }

        /// <summary>
        /// 获取IMValue对象
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IMValue> GetMValueList()
        {
            // Values are yielded lazily, group by group, in configuration, input, output, debug
            // order; a null group throws only when enumeration reaches it.
            foreach (var item in this.pidConfig.Values)
            {
                yield return item;
            }
            foreach (var item in this.input.Values)
            {
                yield return item;
            }
            foreach (var item in this.output.Values)
            {
                yield return item;
            }
            foreach (var item in this.debug.Values)
            {
                yield return item;
            }
        }

        /// <summary>
        /// 获得T变量
        /// </summary>
        public IEnumerable<IMToken> GetMTokenList()
        {
            // Tokens follow the same group order as GetMValueList and are likewise produced
            // lazily.
            foreach (var item in this.pidConfig.Tokens)
            {
                yield return item;
            }
            foreach (var item in this.input.Tokens)
            {
                yield return item;
            }
            foreach (var item in this.output.Tokens)
            {
                yield return item;
            }
            foreach (var item in this.debug.Tokens)
            {
                yield return item;
            }
        }
        /// <summary>
        /// Yields 21 uncoloured entries: input 2, output 1 and 3, and debug 1 to 18, including
        /// debug 5 to 7, which the coloured overload leaves out.
        /// </summary>
        private IEnumerable<ChannelMonitorPidVar> GetBaseVarValues()
        {
            yield return new ChannelMonitorPidVar(this.input[2]);
            yield return new ChannelMonitorPidVar(this.output[1]);
            yield return new ChannelMonitorPidVar(this.output[3]);
            yield return new ChannelMonitorPidVar(this.debug[1]);
            yield return new ChannelMonitorPidVar(this.debug[2]);
            yield return new ChannelMonitorPidVar(this.debug[3]);
            yield return new ChannelMonitorPidVar(this.debug[4]);
            yield return new ChannelMonitorPidVar(this.debug[5]);
            yield return new ChannelMonitorPidVar(this.debug[6]);
            yield return new ChannelMonitorPidVar(this.debug[7]);
            yield return new ChannelMonitorPidVar(this.debug[8]);
            yield return new ChannelMonitorPidVar(this.debug[9]);
            yield return new ChannelMonitorPidVar(this.debug[10]);
            yield return new ChannelMonitorPidVar(this.debug[11]);
            yield return new ChannelMonitorPidVar(this.debug[12]);
            yield return new ChannelMonitorPidVar(this.debug[13]);
            yield return new ChannelMonitorPidVar(this.debug[14]);
            yield return new ChannelMonitorPidVar(this.debug[15]);
            yield return new ChannelMonitorPidVar(this.debug[16]);
            yield return new ChannelMonitorPidVar(this.debug[17]);
            yield return new ChannelMonitorPidVar(this.debug[18]);

        }
        /// <summary>
        /// An entry whose colour info prints as this fixed string is rebuilt without a colour, and
        /// any other entry keeps its colour; both branches return a new wrapper around the same PID
        /// variable.
        /// </summary>
        private static IMValue ToMonitorValue(ChannelMonitorPidVar pidVar)
        {
            if (pidVar.MDinfo.ToString() == "#000000ff") return new ChannelMonitorPidVar(pidVar.PidVar);
            return new ChannelMonitorPidVar(pidVar.PidVar, pidVar.MDinfo.ToColor());
        }


        /// <summary>
        /// Any colour other than Color.Empty counts as set, Color.Black included.
        /// </summary>
        private bool IsColorSet(Color color)
        {
            return color != Color.Empty;
        }
    }
}
