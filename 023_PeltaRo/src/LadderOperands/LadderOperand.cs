using System.Collections.Generic;
using PeltaRo.App.WinForms;
using Support.InstInfoNS;
using PeltaRo.App.Common;
using ScintillaNET;
using PeltaRo.App.XCPLC;
using PeltaRo.App.XCPLC.InstExBulkyHelp;

namespace LadderOperands
{
    //所有数据
    internal class LadderOperand
    {

        /// <summary>
        /// 当前画布的总列数 25 = 20 + 1 + 1 + 1 + 1
        /// 添加了空行和故障行
        /// </summary>
        public int OperandIndex;

        /// <summary>
        /// 索引
        /// </summary>
        public string OperandText;
        
        /// <summary>
        /// 类型
        /// </summary>
        public LadderEditor.LadderGridView OperandType;

        /// <summary>
        /// 数据
        /// </summary>
        public LadderGridEditor.LadderGridController RegisterType;
        
        /// <summary>
        /// 针对Pou和指令不同创建方式
        /// </summary>
        public POU.IPOU ProgramUnit;
        
        /// <summary>
        /// 指令列表对话框
        /// </summary>
        private InstListFrom listForm;
        /// <summary>
        /// The getter always returns null and the setter discards its value, so the listForm field
        /// is never read through this property.
        /// </summary>
        public InstListFrom ListForm
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// 当前node
        /// </summary>
        private Plc.Monitoring.Views.MonitorPanel activeNode;
        /// <summary>
        /// Like ListForm, this reads back null and ignores assignments, so activeNode is not
        /// reached through it.
        /// </summary>
        public Plc.Monitoring.Views.MonitorPanel ActiveNode
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// 该光标起始占据几列
        /// </summary>
        /// <param name="operRowsNumber"></param>
        /// <returns></returns>
        public int ResolveAddress(int operRowsNumber)
        {
            // This always returns 0, whatever operRowsNumber is.
            return 0;
        }
        
        /// <summary>
        /// 当前执行到的命令
        /// </summary>
        public List<int> Indices;

        /// <summary>
        /// 光标追加的新行是否可见
        /// </summary>
        private bool isNewRowVisible;

        /// <summary>
        /// RowNumber and ColumnNumber are plain fields that start at 0. Nothing in this class
        /// updates them.
        /// </summary>
        public int RowNumber;

        public int ColumnNumber;

        /// <summary>
        /// The constructor ignores workspace and sets nothing, so Indices stays null until assigned
        /// elsewhere.
        /// </summary>
        public LadderOperand(MachineControl.Workspace.ProjectWorkspace workspace)
        {
        }

        /// <summary>
        /// 获取一共有几列
        /// </summary>
        /// <returns></returns>
        public int GetRowCount()
        {
            // This always returns 0.
            return 0;
        }

        /// <summary>
        /// 获取当前光标在哪一行
        /// </summary>
        /// <returns></returns>
        public Plc.Monitoring.Views.MonitorPanel FindNode()
        {
            // This always returns null. Callers must not dereference the result.
            return null;
        }

        /// <summary>
        /// 获取当前node节点
        /// </summary>
        /// <returns>返回指令节点</returns>
        public Plc.Monitoring.Views.MonitorPanel BuildNode(bool create)
        {
            // This returns null whether create is true or false.
            return null;
        }

        /// <summary>
        /// 是否选中光标
        /// </summary>
        public bool IsVisible
        {
            get
            {
                // The getter always reports true, and the setter ignores the value.
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// 获取是否有选择,双击或者工具栏选择显示指令列表
        /// </summary>
        public bool IsReady
        {
            get
            {
                // This is always true, so it never blocks showing the instruction list.
                return true;
            }
        }


        /// <summary>
        /// 计算当前选择的单元格
        /// </summary>
        private void CalculateSelectedCell()
        {
        }

        /// <summary>
        /// 更新是常规编辑模式还是多层下标编辑模式
        /// </summary>
        private void UpdateEditMode()
        {
        }

        /// <summary>
        /// 获取指令列表
        /// </summary>
        /// <returns></returns>
        public InstListFrom CreateListForm()
        {
            // This returns null instead of a form.
            return null;
        }

        /// <summary>
        /// 如果Form为null则重新实例化，const表达式并且读入初始值
        /// </summary>
        /// <returns></returns>
        public InstListFrom ShowListForm(bool reload)
        {
            // This returns null whether reload is true or false.
            return null;
        }

        /// <summary>
        /// 显示此指令的帮助信息
        /// </summary>
        /// <param name="strOper"></param>
        public void SetOperandText(string strOper)
        {
        }

        /// <summary>
        /// 删除指令或者被指令占用的行,注意这里是可到edt变量表的
        /// </summary>
        public void SetRange(int start, int end)
        {
        }

        public ErrCodeEnum GetErrorCode()
        {
            // This returns the enum's zero value.
            return default(ErrCodeEnum);
        }


        /// <summary>
        /// 内部成员间的行按照从大到小的顺序 ()
        /// </summary>
        /// <param name="iLastRow"></param>
        internal void SetOperandIndex(int iLastRow)
        {
        }

        internal void Reset()
        {
        }

        /// <summary>
        /// 修复不同行造成的空行问题
        /// </summary>
        /// <param name="settings"></param>
        internal void ApplyDefinition(LadderRendering.RenderSettings settings)
        {
        }

        //中间处理函数
        internal string GetDisplayText()
        {
            return null;
        }

        internal string GetSymbolName()
        {
            return null;
        }

        //辅助添加的函数
        internal void SetSymbolName(string name)
        {
        }

        /// <summary>
        /// 获取当前光标指向的行
        /// </summary>
        public void GetBounds(out int row, out int column)
        {
            // Both out values are always 0.
            row = 0;
            column = 0;
        }

        /// <summary>
        /// 帮助生成首地址指令
        /// </summary>
        internal void SetText(string text, bool isFirst = false)
        {
        }

        /// <summary>
        /// 检查指令格式正确性接口,
        /// </summary>
        /// <returns></returns>
        internal bool TryResolveAddress(PeltaRo.App.XCPLC.LadNode node, bool showError, out string message)
        {
            // message is null on success. Since this always returns true, it is always null.
            message = null;
            return true;
        }

        /// <summary>
        /// 检查指令是否正确,返回 true 为错误, false 为正确
        /// </summary>
        /// <param name="node"></param>
        /// <param name="isStrict"></param>
        /// <returns></returns>
        private bool HasError(PeltaRo.App.XCPLC.LadNode node, bool isStrict)
        {
            // Note the inverted meaning: true means error. Because it always returns true, every
            // node checked here counts as faulty.
            return true;
        }

        /// <summary>
        /// 指令上移
        /// </summary>
        internal bool TryCreateFrom(float position, int row, int column, out LadderOperand result)
        {
            result = null;
            // This returns true while result is null, so a caller cannot use the return value to
            // skip a null check.
            return true;
        }

        /// <summary>
        /// 深度复制 对象
        /// </summary>
        /// <returns></returns>
        private LadderOperand Copy()
        {


            // This returns null, not a copy.
            return null;
        }

        /// <summary>
        /// 找到兄弟节点,返回自己占领了几行
        /// </summary>
        /// <param name="node"></param>
        private static void FindSiblings(PeltaRo.App.XCPLC.LadNode node, ref int rowCount, ref int columnCount)
        {
        }
    }
}
