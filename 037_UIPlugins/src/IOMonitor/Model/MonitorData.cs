/*
 * Holds the ordered list of monitored signals, each with its history of boolean levels, along with
 * a shared sample count. List positions map one to one onto grid rows, so HandleRegister edits the
 * list by row index and HandleDgv reads names back by the same index. SetRegLvl appends one sample
 * per signal and keeps the view's scroll bar on the newest data, and ClearHis resets both. Project
 * files store only signal names, as XML or binary, and loading replaces the list.
 */
using System.Collections.Generic;
using UIPlugins.IOMonitor.View;
using System.Xml.Serialization;
using System.IO;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UIPlugins.Utility;
using UIPlugins.IOMonitor.Control;

namespace UIPlugins.IOMonitor.Model
{
    class MonitorData
    {
        /// <summary>
        /// Upper bound for the sample count. Histories are also trimmed from the front once they
        /// pass it.
        /// </summary>
        private const int MaxRecNum = 5000;
        /// <summary>
        /// 监控数据RegData类型成员列表
        /// </summary>
        List<RegData> m_regHisLevel;
        /// <summary>
        /// 记录数
        /// </summary>
        int m_record = 0;
        /// <summary>
        /// 列表锁
        /// </summary>
        object m_lock;
        /// <summary>
        /// 监控节点数据结构
        /// </summary>
        class RegData
        {
            /// <summary>
            /// 监控变量名
            /// </summary>
            internal string Name;
            /// <summary>
            /// 历史电平值
            /// </summary>
            internal List<bool> HisLvl;
        }

        /// <summary>
        /// 只允许反序列化字符串列表
        /// </summary>
        sealed class ProjectBinder : SerializationBinder
        {
            /// <summary>
            /// Accepts only the type names of string and of a generic List of string, and resolves
            /// each by appending its assembly name. Any other type in the stream throws a
            /// SerializationException, which ends Deserialize.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == "System.String" ||
                    (typeName != null && typeName.StartsWith("System.Collections.Generic.List`1[[System.String,", StringComparison.Ordinal)))
                {
                    return Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                }
                throw new SerializationException(typeName);
            }
        }

        /// <summary>
        /// MonitorData构造
        /// </summary>
        internal MonitorData()
        {
            // Every change to the list below is made while holding this lock.
            m_regHisLevel = new List<RegData>();
            m_lock = new object();
        }

        internal int GetRecordCount()
        {
            return m_record;
        }

        /// <summary>
        /// 范围插入对应监控数据
        /// </summary>
        /// <param name="index">插入位置</param>
        /// <param name="registers">监控变量集合</param>
        internal void RegInsRange(int index, List<string> registers)
        {
            // Each new signal gets m_record false levels, so its history matches the sample count.
            // Example: after 12 samples, adding two signals gives each of them 12 false entries.
            // Only the insert holds the lock. An index outside 0..RegCount makes InsertRange throw
            // ArgumentOutOfRangeException.
            List<RegData> regDatas = new List<RegData>();
            /*构造范围数据结构*/
            foreach (string reg in registers)
            {
                RegData regData     = new RegData();
                regData.Name        = reg;
                regData.HisLvl      = new List<bool>();
                for (int i = 0; i < m_record; i++ )
                {
                    regData.HisLvl.Add(false);
                }
                regDatas.Add(regData);
            }

            /*范围插入*/
            lock (m_lock)
            {
                m_regHisLevel.InsertRange(index, regDatas);
            }            
        }

        /// <summary>
        /// 插入对应监控数据
        /// </summary>
        /// <param name="index">插入位置</param>
        /// <param name="register">监控变量</param>
        internal void RegInsert(int index , string register)
        {
            // A single insert reuses the range path, so the new entry always starts with a history
            // of false levels.
            List<string> registers = new List<string>();
            registers.Add(register);
            RegInsRange(index, registers);
        }
        
        /// <summary>
        /// 移除对应范围监控数据
        /// </summary>
        /// <param name="index">移除数据开始位置</param>
        /// <param name="count">移除数据数量</param>
        internal void RegRemoveRange(int index,int count)
        {
            lock (m_lock)
            {
                // RemoveRange throws if index plus count reaches past the end of the list.
                m_regHisLevel.RemoveRange(index, count);
            }
        }
        
        /// <summary>
        /// 移除在指定位置的监控数据
        /// </summary>
        /// <param name="index">移除数据位置</param>
        internal void RegRemoveAt(int index)
        {
            lock (m_lock)
            {
                m_regHisLevel.RemoveAt(index);
            }
        }
        
        /// <summary>
        /// 清空已有的监控数据
        /// </summary>
        internal void RegClear()
        {
            lock (m_lock)
            {
                m_regHisLevel.Clear();
            }
        }

        /// <summary>
        /// 获取当前监控数据个数
        /// </summary>
        /// <returns>当前监控数据个数</returns>
        internal int RegCount()
        {
            lock (m_lock)
            {
                return m_regHisLevel.Count;
            }
        }

        
        /// <summary>
        /// 获取监控节点名
        /// </summary>
        /// <param name="index">获取位置</param>
        /// <returns>监控节点名</returns>
        internal string GetReg(int index)
        {
            lock (m_lock)
            {
                return m_regHisLevel[index].Name;
            }
        }

        /// <summary>
        /// 寻找监控节点位置
        /// </summary>
        /// <param name="reg">监控节点名</param>
        /// <returns>监控节点位置</returns>
        internal int FindIndex(string reg)
        {
            int index;
            // Takes no lock itself, and GetRegLvl calls it while holding m_lock. Returns -1 when
            // no signal has the name, and the first match when names repeat.
            index = m_regHisLevel.FindIndex(

                        delegate (RegData regData)
                        { return regData.Name == reg; }
                    );
            return index;
        }

        /// <summary>
        /// 获取所有监控节点
        /// </summary>
        /// <returns>监控节点列表</returns>
        private List<string> GetAllRegs()
        {
            // Called from SetRegLvl while m_lock is already held. Monitor locks are reentrant, so
            // this nested lock does not block.
            List<string> regs;
            lock (m_lock)
            {
                regs = new List<string>();
                foreach (RegData regData in m_regHisLevel)
                {
                    regs.Add(regData.Name);
                }
                return regs;
            }
        }

        /// <summary>
        /// 记录监控节点当前电平
        /// </summary>
        internal void SetRegLvl(IOMonitorView view)
        {
            List<string> regs;
            List<bool> lvls;
            
            // The API read happens inside the lock, so any edit to the list waits for it to
            // finish.
            lock (m_lock)
            {
                regs = GetAllRegs();
                // lvls must hold one level per name, in the same order as regs, because it is
                // indexed by signal position.
                lvls = view.MonitorApi.GetRegLvl(regs);
                
                for (int i = 0; i < m_regHisLevel.Count; i++ )
                {
                    // Once a history holds more than MaxRecNum entries, the oldest entry is
                    // dropped before the new one is appended.
                    if(m_regHisLevel[i].HisLvl.Count > MaxRecNum) m_regHisLevel[i].HisLvl.RemoveAt(0);
                    m_regHisLevel[i].HisLvl.Add(lvls[i]);
                }

                // A sample is counted only when at least one signal is monitored, and the count
                // stops at MaxRecNum.
                if (m_regHisLevel.Count > 0 && m_record < MaxRecNum) m_record++;
                
                // The waveform columns needed are m_record / view.Ratio + 1, using integer
                // division. The scroll range is the part that does not fit in the grid. Example:
                // 1000 samples, a Ratio of 10 and 21 columns give 101 columns needed and a Maximum
                // of 81.
                if (m_record / view.Ratio + 1 > view.dataGridView1.ColumnCount)
                    view.hScrollBar1.Maximum = (m_record / view.Ratio + 1) - view.dataGridView1.ColumnCount + 1;
                else
                    view.hScrollBar1.Maximum = 0;
                // Setting Value to Maximum keeps the view on the newest samples.
                view.hScrollBar1.Value = view.hScrollBar1.Maximum;
            }   
        }

        /// <summary>
        /// 寻找相应节点的历史电平,使用监控节点名
        /// </summary>
        /// <param name="reg">监控节点名</param>
        /// <returns>历史电平</returns>
        internal List<bool> GetRegLvl(string reg)
        {
            int index;
            
            lock (m_lock)
            {
                index = FindIndex(reg);
                if (index == -1) throw new Exception(Lang.Tr("错误的监控节点"));
                // Returns the stored list itself, not a copy. The caller reads it after the lock
                // is released and sees later appends.
                return m_regHisLevel[index].HisLvl;
            }
        }

        /// <summary>
        /// 寻找相应节点的历史电平,使用监控节点编号
        /// </summary>
        /// <param name="rowIndex">监控节点编号</param>
        /// <returns>历史电平</returns>
        internal List<bool> GetRegLvl(int rowIndex)
        {
            lock (m_lock)
            {
                return m_regHisLevel[rowIndex].HisLvl;
            }
        }
        /// <summary>
        /// 获取相应节点的最新电平
        /// </summary>
        /// <param name="rowIndex">监控节点位置</param>
        /// <returns>电平值</returns>
        internal bool GetLastRegLvl(int rowIndex)
        {
            List<bool> lvls;
            lock (m_lock)
            {
                lvls = m_regHisLevel[rowIndex].HisLvl;
                // A signal with no samples yet reads as false.
                if (lvls.Count > 0)
                    return lvls[lvls.Count - 1];
                else return false;
            }
            
        }

        /// <summary>
        /// 清空历史记录
        /// </summary>
        /// <param name="view">IOMonitorView对象</param>
        internal void ClearHis(IOMonitorView view)
        {
            lock (m_lock)
            {
                foreach (RegData regData in m_regHisLevel)
                {
                    regData.HisLvl.Clear();
                }
                // Resetting the count also makes signals added later start with empty histories.
                m_record = 0;
                view.hScrollBar1.Maximum = 0;
            }
        }

        private void SaveProject(out List<string> regs)
        {
            lock (m_lock)
            {
                // Only names are collected, so histories are not part of a project file.
                regs = new List<string>();

                foreach (RegData regData in m_regHisLevel)
                {
                    regs.Add(regData.Name);
                }
            }
        }

        internal void SaveProjectXml(string path)
        {
            if (path == null) throw new Exception(Lang.Tr("错误的工程路径"));

            List<string> regs;
            SaveProject(out regs);
            // FileMode.Create overwrites an existing file.
            FileStream fs = new FileStream(path, FileMode.Create);
            XmlSerializer xs = new XmlSerializer(typeof(List<string>));
            xs.Serialize(fs, regs);
            fs.Close();
        }
        internal void OpenProjectXml(IOMonitorView view,string path)
        {
            if (path == null) throw new Exception(Lang.Tr("错误的工程路径"));

            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            XmlSerializer xs = new XmlSerializer(typeof(List<string>));
            List<string> regs = (List<string>)xs.Deserialize(fs);
            fs.Close();
            // Loading replaces the whole list. m_record is left as it is, so the loaded signals
            // start with m_record false levels.
            RegClear();
            RegInsRange(0, regs);

            HandleDgv.AddRowAndRefresh(view.dataGridView1, view.Data);
        }

        internal void SaveProjectBin(string path)
        {
            if (path == null) throw new Exception(Lang.Tr("错误的工程路径"));

            List<string> regs;
            SaveProject(out regs);          
            FileStream fs = new FileStream(path, FileMode.Create);
            BinaryFormatter ser = new BinaryFormatter();
            ser.Serialize(fs, regs);
            fs.Close();
        }
        internal void OpenProjectBin(IOMonitorView view,string path)
        {
            if (path == null) throw new Exception(Lang.Tr("错误的工程路径"));

            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            BinaryFormatter ser = new BinaryFormatter();
            // The binder limits what the formatter may create to string and List of string.
            ser.Binder = new ProjectBinder();
            // The as cast yields null instead of throwing when the root object is not a List of
            // string.
            List<string> regs = ser.Deserialize(fs) as List<string>;
            fs.Close();

            RegClear();
            RegInsRange(0 , regs);

            HandleDgv.AddRowAndRefresh(view.dataGridView1, view.Data);
        }
    }
}
