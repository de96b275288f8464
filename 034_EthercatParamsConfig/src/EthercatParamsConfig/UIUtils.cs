/*
 * Holds shared helpers for the Windows Forms screens: a static Chinese-to-English string table, a
 * bit-length counter, a display wrapper for list items, and UI helpers. Lang fills its table only
 * when Nation is assigned, and Tr then returns either the Chinese key itself or its English entry.
 * UIUtils fills ComboBox, CheckedListBox and ToolStripComboBox controls with UIItem objects. Its
 * getters and setters cast those items back to UIItem to match or return Value, so these controls
 * must hold UIItem objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


namespace EthercatParamsConfig
{
    /// <summary>
    /// 界面字符串翻译器
    /// </summary>
    public class Lang
    {
        /// <summary>
        /// Only the first two characters of these codes are compared, so any culture name starting
        /// with "zh" counts as Chinese.
        /// </summary>
        public const string N_ZH = "zh-CHS";
        public const string N_EN = "en";

        // 为兼容旧的使用方式使用
        public static string Nation
        {

            get { return m_nation; }

            // Reduces any assigned culture name to one of the two codes by its first two
            // characters: "zh-TW" becomes zh-CHS, while "fr-FR" or "en-US" becomes en. The value
            // needs at least two characters for Substring to succeed.
            set
            {
                // Rebuilds the table on every assignment; clearing it first is what lets repeated
                // assignments reuse Dictionary.Add without duplicate-key exceptions.
                OneLang();
                if (value.Substring(0, 2) == N_ZH.Substring(0, 2))
                    m_nation = N_ZH;
                else
                    m_nation = N_EN;

                //同步当前线程的国家语言 
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Nation);
            }
        }

        /// <summary>
        /// Keyed by the Chinese text, with the English translation as the value. It stays empty
        /// until Nation is first assigned, which does not matter while the language is Chinese
        /// because Tr then never reads it.
        /// </summary>
        static Dictionary<string, string> _lang = new Dictionary<string, string>();
        /// <summary>
        /// Chinese is the default, so Tr returns its input unchanged before any assignment to
        /// Nation.
        /// </summary>
        static string m_nation = N_ZH;


        static void OneLang()
        {
            _lang.Clear();


            //----- 内置字符串 ----//
            Add(
"非法地址，请重新输入。",
"Illegal address, please re-enter.");

            Add(
"IO映射目前只支持映射到D、HD寄存器。",
"IO mapping currently only supports mapping to D and HD registers.");

            Add(
"地址重复，请重新输入。",
"Existed address, please re-enter.");

            Add(
"地址重复",
"Existed address");



            Add(
"已经赋值为从1000开始未使用过的地址",
"Already assigned an unused address from 1000.");


            Add(
"启动参数最多只能设置32个。",
"The boot parameter can only be set up to 32.");


            Add(
"PDO内容最大不能超过32字节。",
"The maximum content of PDO should not exceed 32 bytes.");

            Add(
"从站RxPDO内容最大不能超过1200字节。",
"The content of the slave RxPDO cannot exceed 1200 bytes at most.");

            Add(
"从站TxPDO内容最大不能超过1200字节。",
"The content of the slave TxPDO cannot exceed 1200 bytes at most.");




            Add(
"该PDO已存在",
"This PDO is already exist.");

            Add(
"主索引输入错误:",
"Main index input error:");

            Add(
"子索引输入错误:",
"Sub-index input error:");

            Add(
"RxPDO(输入):",
"RxPDO (input) :");

            Add(
"TxPDO(输出):",
"TxPDO (output) :");

            Add(
"异常子索引:",
"Abnormal sub-index:");

            Add(
"异常索引:",
"Abnormal index:");

            Add(
"异常地址:",
"Abnormal address:");

            Add(
"异常HEX值:",
"Abnormal HEX value:");
            

            Add(
"索引异常",
"Abnormal index:");

            Add(
"位长异常",
"Abnormal bit length");

            Add(
"行号异常",
"Abnormal line number");


            Add(
"索引指向数据区偏移越界",
"The index points to the data area offset across the boundary.");

            Add(
"索引偏移错误",
"Index offset error");

            Add(
"数据偏移错误",
"Data offset error");

            Add(
"总长度错误",
"Total length error");

            Add(
"数组元素大小不能超过64kb",
"The array element size should not exceed 64kb.");

            Add(
"数组元素个数不能超过64kb",
"The number of array elements cannot exceed 64kb.");

            Add(
"不允许超过64kb",
"No more than 64kb.");

            Add(
"解析ethercat从站扫描信息失败",
"parse scan of ethercat slaves' information  failure");

            Add(
"，站号：",
",station id:");

            Add(
"解析ethercat从站对象字典信息失败",
"parse ethercat slave's object dictionary information  failure");

            Add(
"解析ethercat从站SII信息失败",
"parse ethercat slave's SII information  failure");

            Add(
"解析ethercat从站上传信息失败",
"parse ethercat slave's upload information  failure");

            Add(
"读取ESC寄存器信息失败",
"read ESC reg information  failure");

            Add(
"另存图表",
"save as");

            Add(
"还原至原始缩放比例",
"set default");

            Add(
"显示节点数值",
"show point val");

            Add(
"还原至上一次缩放比例",
"unzoom");

            Add(
"纵向缩放",
"vertical zoom");

            Add(
"横向缩放",
"horizontal zoom");

            Add(
"导出数据",
"export data");

            Add(
"当前无可导出的数据",
"no data to be saved");

            Add(
"地址输入错误",
"address input error");

            Add(
"请选择具有写属性的条目",
"please select an entry with write properties.");

            Add(
"请选择正确的文件",
"please select the correct file");

            Add(
"确认下载？",
"sure to download?");

            Add(
"下载成功",
"download success");

            Add(
"功能无效",
"function disable");

            Add(
"未知错误",
"unknown error");

            Add(
"读取成功",
"read success");

            Add(
"写入成功",
"write success");

            Add(
"激活成功",
"activate success");

            Add(
"失败：",
"fail:");

            Add(
"缺少xml文件",
"lack of xml");

            Add(
"功能模块：",
"functional module:");

            Add(
"存在重复功能映射码：",
"exists duplicate function mapping codes:");

            Add(
",缺少PDO对象",
"missing the PDO objects");

            Add(
"\x4f4d",
"bit");

            Add(
"位整数",
"bit integer");

            Add(
"浮点数",
"floating-point number");

            Add(
"请选择需要保存的参数",
"select the parameters you want to save");

            Add(
"最大限位状态",
"Maximum limit state");

            Add(
"最小限位状态",
"Minimum limit state");

            Add(
"无错误",
"No error");

            Add(
"输入的数值有错误",
"input num error");

        }


        /// <summary>
        /// Uses Dictionary.Add, so a Chinese key registered twice in OneLang throws
        /// ArgumentException while the table is being built.
        /// </summary>
        static void Add(string zh, string en)
        {
            _lang.Add(zh, en);
        }


        /// <summary>
        /// 返回字符串的翻译
        /// </summary>
        /// <param name="zh"></param>
        /// <returns></returns>
        public static string Tr(string zh)
        {
            // Compares language prefixes only; in Chinese mode the key is returned as is and the
            // table is never consulted.
            if (Nation.Substring(0, 2).Equals(N_ZH.Substring(0, 2)))
                return zh;

            // In English mode a string that was never registered in OneLang throws
            // KeyNotFoundException instead of falling back to the Chinese text.
            return _lang[zh];
        }

    }
    
    /// <summary>
    /// Keeps a size as one bit count and derives the byte and leftover-bit parts from it, so 21
    /// bits reads as ByteSize 2, BitCount 5 and prints as "2.5". Because this is a struct, its
    /// mutating methods change only the copy they are called on.
    /// </summary>
    public struct ByteBitSize
    {
        public int BitLen { get; private set; }
        public int ByteSize { get { return BitLen / 8; } }
        public int BitCount { get { return BitLen % 8; } }

        public ByteBitSize(int bitLen)
            : this()
        {
            BitLen = bitLen;
        }

        /// <summary>
        /// 单位增加字节
        /// </summary>
        /// <param name="byteSize"></param>
        public void AddByteSize(int byteSize)
        {
            // Converts whole bytes to bits, so ByteSize and BitCount stay derived from the single
            // BitLen value.
            BitLen += byteSize * 8;
        }

        /// <summary>
        /// 单位增加位
        /// </summary>
        /// <param name="bitCount"></param>
        public void AddBitCount(int bitCount)
        {
            this.BitLen += bitCount;
        }

        /// <summary>
        /// Adds both parts as bits, so Add(1, 3) on 21 bits gives 32 bits, which reads as 4.0
        /// without any manual carrying.
        /// </summary>
        public void Add(int byteSize, int bitCount)
        {
            AddByteSize(byteSize);
            AddBitCount(bitCount);
        }

        public void Add(ByteBitSize size)
        {
            // Merges another size bit by bit, so 1.7 plus 0.1 (15 plus 1 bits) gives 16 bits,
            // shown as 2.0.
            this.BitLen += size.BitLen;
        }


        public override string ToString()
        {
            // The part after the dot is a bit count from 0 to 7, not a decimal fraction, so 2.5
            // means two bytes and five bits.
            return string.Format("{0}.{1}", ByteSize, BitCount);
        }

    }

    /// <summary>
    /// 用于combox，checkedlistbox等ui控件显示的Item
    /// </summary>
    public class UIItem
    {
        public string Text;
        public object Value;

        /// <summary>
        /// Stores the string as Value and leaves Text null, so ToString falls back to Value and the
        /// same string is both shown and matched.
        /// </summary>
        public UIItem(string text)
        {
            this.Value = text;
        }

        public UIItem(object value)
        {
            this.Value = value;
        }

        public UIItem(string text, object value)
        {
            this.Text = text;
            this.Value = value;
        }

        /// <summary>
        /// Prefers Text for display; when Text is null or empty the Value's own ToString is shown,
        /// which needs a non-null Value.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Text))
            {
                return Text;
            }
            return Value.ToString();
        }
    }

    


    /// <summary>
    /// UI管理
    /// </summary>
    class UIUtils
    {
        #region 动态增加UI Item

        /// <summary>
        /// 初始化组合框控件
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="lst"></param>
        public static void InitComboBox(ComboBox cb, List<UIItem> lst)
        {
            // Clears first so that calling this again replaces the items instead of appending to
            // them.
            cb.Items.Clear();
            lst.ForEach(item => { cb.Items.Add(item); });
        }

        /// <summary>
        /// 初始化带勾选框的列表控件
        /// </summary>
        /// <param name="cblb"></param>
        /// <param name="lst"></param>
        public static void InitCheckBoxList(CheckedListBox cblb, List<UIItem> lst)
        {
            cblb.Items.Clear();
            lst.ForEach(item => { cblb.Items.Add(item); });
        }

        /// <summary>
        /// 初始化工具栏组合框
        /// </summary>
        /// <param name="tscb"></param>
        /// <param name="lst"></param>
        public static void InitToolComboBox(ToolStripComboBox tscb, List<UIItem> lst)
        {
            tscb.Items.Clear();
            lst.ForEach(item => { tscb.Items.Add(item); });
        }

        #endregion

        #region ui与value的简便操作

        /// <summary>
        /// 设置ComboBox的UI显示
        /// </summary>
        /// <param name="comb"></param>
        /// <param name="val"></param>
        public static void SetUIControl(ComboBox comb, object val)
        {
            // Matches on UIItem.Value with Equals and selects the first hit; when nothing matches,
            // the current selection is left unchanged. A boxed int 1 does not equal a boxed long
            // 1, so val must have the same type as the stored values.
            foreach (var item in comb.Items)
            {
                if ((item as UIItem).Value.Equals(val))
                {
                    comb.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// 获取ComboBox当前选定的Value
        /// </summary>
        /// <param name="comb"></param>
        /// <returns></returns>
        public static object GetUIControl(ComboBox comb)
        {
            // With nothing selected, the first item's value is returned as a default, which
            // requires the combo box to hold at least one item.
            if (comb.SelectedItem == null) return (comb.Items[0] as UIItem).Value;
            return (comb.SelectedItem as UIItem).Value;
        }

        /// <summary>
        /// 设置ChecekedListBox的UI显示，可全选或全不选
        /// </summary>
        /// <param name="clb"></param>
        /// <param name="val"></param>
        public static void SetUIControl(CheckedListBox clb, bool val)
        {
            // Checks or unchecks every item, serving as select-all or clear-all.
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, val);
            }
        }

        /// <summary>
        /// 设置该ChecekedListBox的UI显示，部分选中
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="clb"></param>
        /// <param name="vals"></param>
        public static void SetUIControl<T>(CheckedListBox clb, List<T> vals)
        {
            // Only sets checks and never clears them, so items checked earlier stay checked; call
            // the bool overload with false first to end up with exactly vals checked.
            for (int i = 0; i < clb.Items.Count; i++)
            {
                object val = (clb.Items[i] as UIItem).Value;
                if (vals.Exists(v => v.Equals(val)))
                {
                    clb.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// 设置ToolComboBox的UI显示
        /// </summary>
        /// <param name="tscb"></param>
        /// <param name="val"></param>
        public static void SetUIControl(ToolStripComboBox tscb, object val)
        {
            foreach (var item in tscb.Items)
            {
                if ((item as UIItem).Value.Equals(val))
                {
                    tscb.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// 获取ToolComboBox当前选择的value
        /// </summary>
        /// <param name="tscb"></param>
        /// <returns></returns>
        public static object GetUIControl(ToolStripComboBox tscb)
        {
            // Same fallback as the ComboBox getter: an empty item list throws when nothing is
            // selected.
            if (tscb.SelectedItem != null) return ((UIItem)tscb.SelectedItem).Value;
            return ((UIItem)tscb.Items[0]).Value;
        }

        /// <summary>
        /// 获取ChecekedListBox当前选中的所有値
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="clb"></param>
        /// <returns></returns>
        public static List<T> GetUIControl<T>(CheckedListBox clb)
        {
            List<T> vals = new List<T>();

            for (int i = 0; i < clb.Items.Count; i++)
            {
                if (clb.GetItemChecked(i))
                {
                    // The cast unboxes the stored Value to T, so T must be exactly the type stored
                    // in the items.
                    vals.Add((T)((clb.Items[i] as UIItem).Value));
                }
            }

            return vals;
        }

        /// <summary>
        /// 设置数字控件的值
        /// </summary>
        /// <param name="num"></param>
        /// <param name="val"></param>
        public static void SetUIControl(NumericUpDown num, int val)
        {
            // Clamps into the control's range instead of letting NumericUpDown reject the value:
            // with Minimum 0 and Maximum 100, 150 sets 100 and -5 sets 0.
            if (val < num.Minimum) num.Value = num.Minimum;
            else if (val > num.Maximum) num.Value = num.Maximum;
            else num.Value = val;
        }

        /// <summary>
        /// 获取数字控件当前的值
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static int GetUIControl(NumericUpDown num)
        {
            // Casting the decimal truncates toward zero, so a control showing 3.7 returns 3.
            return (int)num.Value;
        }

        /// <summary>
        /// 设置勾选框的值
        /// </summary>
        /// <param name="chk"></param>
        /// <param name="val"></param>
        public static void SetUIControl(CheckBox chk, int val)
        {
            // Any nonzero value, including a negative one, checks the box; GetUIControl maps it
            // back to 1, so 5 round-trips as 1.
            chk.Checked = (val == 0 ? false : true);
        }

        /// <summary>
        /// 获取勾选框的值
        /// </summary>
        /// <param name="chk"></param>
        /// <returns></returns>
        public static int GetUIControl(CheckBox chk)
        {
            if (chk.Checked == false) return 0;
            else return 1;
        }

        /// <summary>
        /// 设置文本框的值
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="val"></param>
        public static void SetUIControl(TextBox txt, string val)
        {
            txt.Text = val;
        }

        /// <summary>
        /// 获取文本框当前的值
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string GetUIControl(TextBox txt)
        {
            return txt.Text;
        }
        #endregion

        #region 弹出消息框

        public static DialogResult ShowAskMsg(string content)
        {
            // The caption is empty; the caller tests the result for DialogResult.OK or
            // DialogResult.Cancel.
            return MessageBox.Show(content, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static DialogResult ShowErrMsg(string content)
        {
            return MessageBox.Show(content, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowInfoMsg(string content)
        {
            return MessageBox.Show(content, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowWarnMsg(string content)
        {
            return MessageBox.Show(content, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion


        /// <summary>
        /// 将Form全屏显示在Panel上
        /// </summary>
        /// <param name="F"></param>
        /// <param name="P"></param>
        public static void DockToPanel(Form F, Panel P)
        {
            F.Location = new Point(0, 0);
            // TopLevel must be false before a control can be assigned as the form's Parent,
            // because WinForms does not allow a top-level form to be placed inside a control.
            F.TopLevel = false;
            F.TopMost = false;
            F.ControlBox = false;
            F.FormBorderStyle = FormBorderStyle.None;
            F.StartPosition = FormStartPosition.Manual;
            // Fills the panel's client area, and the handler below keeps it filled on every
            // resize. Each call adds another handler to the panel, and that handler keeps a
            // reference to the form.
            F.Size = P.ClientSize;
            F.Parent = P;
            F.Visible = true;

            P.SizeChanged += (object sender, EventArgs e) =>
            {
                F.Size = P.ClientSize;
            };
        }

    }
}
