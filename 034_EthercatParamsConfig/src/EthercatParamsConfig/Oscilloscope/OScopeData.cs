/*
 * Holds oscilloscope channels as a list of per-variable sample series, and decodes each incoming
 * register frame into one sample per channel. AddRegVal matches channels to the types and offset
 * lists by position, so those lists must be in the same order and at least as long as the channel
 * list. Pause markers use -1 as unset. A separate cursor list hands out free names and colors, and
 * caps cursors per type.
 */
using System.Collections.Generic;

namespace EthercatParamsConfig.Oscilloscope
{
    #region OScopeDatas类
    /// <summary>
    /// 示波器数据类
    /// </summary>
    public class OScopeDatas : List<OScopeData>
    {
        #region 暂停位置
        /// <summary>
        /// 是否存在暂停停止
        /// </summary>
        public bool IsStopShow
        {
            get
            {
                // True as soon as any channel carries a stop marker other than -1.
                return Exists(item => item.StopDisplay != -1);
            }
        }

        /// <summary>
        /// 是否存在暂停重新开始
        /// </summary>
        public bool IsReStartShow
        {
            get
            {
                // A restart marker counts only when no channel has a stop marker, so a stop
                // anywhere hides the restart.
                return Exists(item => item.ReStartDisplay != -1) && !IsStopShow;
            }
        }

        /// <summary>
        /// 返回停止位置
        /// </summary>
        public int StopPos()
        {
            // Gathers every set stop marker and returns the largest. For example, markers 120 and
            // 85 sort to [85, 120] and 120 is returned.
            List<int> lsStopPos = new List<int>();
            List<OScopeData> lsshows = FindAll(item => item.StopDisplay != -1);
            lsshows.ForEach(o => lsStopPos.Add(o.StopDisplay));
            lsStopPos.Sort();
            // With no stop marker set, the list is empty and this index throws, so callers should
            // check IsStopShow first.
            return lsStopPos[lsStopPos.Count - 1];
        }
        #endregion

        #region 寄存器数据处理
        /// <summary>
        /// 往示波器数据集合里面添加数据
        /// </summary>
        public void AddRegVal(byte[] data, List<RegDataType> types, List<int> offset)
        {
            // Produces exactly one new sample per channel for each frame, reading types[i] and
            // offset[i] for channel i.
            for (int i = 0; i < Count; i++)
            {
                double val = 0;
                switch (types[i])
                {
                    case RegDataType.BIT:
                        // BIT keeps only the lowest bit of the byte at the offset, giving 0 or 1.
                        val = (data[offset[i]] & 0x01);
                        break;
                    case RegDataType.INT16:
                        // Multi-byte values are read starting at the offset in the platform's byte
                        // order; a type not listed here leaves val at 0.
                        val = System.BitConverter.ToInt16(data, offset[i]);
                        break;
                    case RegDataType.UINT16:
                        val = System.BitConverter.ToUInt16(data, offset[i]);
                        break;
                    case RegDataType.INT32:
                        val = System.BitConverter.ToInt32(data, offset[i]);
                        break;
                    case RegDataType.UINT32:
                        val = System.BitConverter.ToUInt32(data, offset[i]);
                        break;
                    case RegDataType.INT64:
                        val = System.BitConverter.ToInt64(data, offset[i]);
                        break;
                    case RegDataType.UINT64:
                        val = System.BitConverter.ToUInt64(data, offset[i]);
                        break;
                }

                //添加数据
                this[i].Datas.Add(val);
                // The first four bytes of the frame are read as an Int32 frame index. The same
                // index is stored with every channel's sample, so all series stay aligned.
                this[i].DataIndexs.Add(System.BitConverter.ToInt32(data, 0));
            }
        }
        #endregion
    }
    #endregion

    #region OScopeData结构体
    /// <summary>
    /// 示波器数据结构
    /// </summary>
    public class OScopeData
    {
        #region 保存结构的数据
        /// <summary>
        /// 变量的名称
        /// </summary>
        public string VarName;

        /// <summary>
        /// 数据的集合
        /// </summary>
        public List<double> Datas;

        /// <summary>
        /// 数据下标的集合
        /// </summary>
        public List<int> DataIndexs;
        #endregion

        #region 暂停位置
        /// <summary>
        /// 重新开始显示的位置
        /// </summary>
        public int ReStartDisplay;

        /// <summary>
        /// 停止显示的位置
        /// </summary>
        public int StopDisplay;
        #endregion
    }
    #endregion

    #region 光标
    #region MultiCursors类
    /// <summary>
    /// 曲线光标
    /// </summary>
    public class MultiCursors : List<SignalCursor>
    {
        #region 光标集合
        /// <summary>
        /// 获取未使用命名
        /// </summary>
        public string GetUnusedName()
        {
            // Collects every name already taken by a cursor.
            List<string> usedname = new List<string>();
            ForEach(item =>
                {
                    usedname.Add(item.CursorName);
                });

            // Tries C0 through C7 in order and returns the first free one. For example, with C0
            // and C2 taken, the result is C1. If all eight are taken, it throws.
            for (int i = 0; i < 8; i++)
            {
                string unusedname = "C" + i;
                if (!usedname.Contains(unusedname))
                {
                    return unusedname;
                }
            }
            throw new System.Exception("can't find name");
        }

        /// <summary>
        /// 适合的默认光标颜色
        /// </summary>
        private readonly List<System.Drawing.Color> _allColor = new List<System.Drawing.Color>(){
                System.Drawing.Color.Red,
                System.Drawing.Color.Blue,
                System.Drawing.Color.Green,
                System.Drawing.Color.Black,
                System.Drawing.Color.DarkSlateGray,
                System.Drawing.Color.DarkOrange,
                System.Drawing.Color.DarkRed,
                System.Drawing.Color.DeepSkyBlue };

        /// <summary>
        /// 获取未使用颜色
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Color UnUsedColor()
        {
            for (int i = 0; i < _allColor.Count; i++)
            {
                // Cursor colors are stored as HTML color strings, so each palette color is
                // converted with ToHtml before comparing.
                if (!Exists(obj => obj.CursorColor == System.Drawing.ColorTranslator.ToHtml(_allColor[i])))
                {
                    return _allColor[i];
                }
            }
            //如果全部被用过了，则返回红色
            return System.Drawing.Color.Red;
        }

        /// <summary>
        /// 检查是否上限
        /// </summary>
        /// <param name="type">光标类型</param>
        /// <returns></returns>
        public bool CheckFull(CursorType type)
        {
            // Returns true while fewer than four cursors of this type exist, so true means another
            // one can still be added.
            return FindAll(item => item.CursorType == type).Count < 4;
        }
        #endregion
    }
    #endregion
    #endregion
}
