/*
 * Handlers that push control changes into the register list and the shared slave configuration.
 * The sync-time handler renumbers register entries that carry a value, in list order. The alias
 * handler always removes the alias register through CollectRegisters and re-adds it with 32768
 * only while the checkbox is checked. The slider handler stores its value in allConfigs.SlaveDevs.
 */
using System;
using System.Windows.Forms;
using EthercatParamsConfig;

namespace EthercatConfigUi
{
    /// <summary>
    /// 软件设置界面
    /// </summary>
    partial class ParamsConfigForm
    {
        /***************************滑块组件处理函数***********************/
        /// <summary>
        /// 同步周期
        /// </summary>
        private void SyncTimeSliderChanged(int selectedValue)
        {
            //修改寄存器滑块值
            var vv = (uint)selectedValue + 1;
            // Numbering starts at selectedValue + 1 and advances only on entries that have a
            // value; e.g. selectedValue 4 over entries [valued, empty, valued] gives 5, unchanged,
            // 6.
            for (int i = 0; i < lstRegisters.Items.Count; i++)
            {
                var item = (RtcEntry)lstRegisters.Items[i];
                if (item.Value.HasValue)
                {
                    item.Value = vv;
                    vv++;
                }
            }
        }
        /// <summary>
        /// 开启别名寻址
        /// </summary>
        private void AliasAddressingChanged(int why)
        {
            //修改配置
            //0xCB
            var regItem = (RtcEntry)this.lstRegisters.Items[71];
            const string regComment = "从站固定(别名32768)/字节0x12";

            // The removal runs on every call, so unchecking leaves the alias register out and
            // checking re-adds it.
            var aliasRegs = regItem.Param.ToRegisterList(this.SlaveParams);
            this.uiData.CollectRegisters(ref aliasRegs, SlaveParams, "del");
            if (this.chkAddressingByAlias.Checked)
            {
                var ss = regItem;
                ss.Value = 32768;
                this.allConfigs.SlaveDevs.Registers.Add(ss.Param, ss.Value);
                // Checking the key first keeps repeated toggles from adding the comment twice.
                if (!this.allConfigs.SlaveDevs.RegComments.ContainsKey(EthercatSlaveDevParam.AliasParam))
                {
                    this.allConfigs.SlaveDevs.RegComments.Add(EthercatSlaveDevParam.AliasParam, regComment);
                }
            }
        }
        /// <summary>
        /// 自动添加寄存器注释
        /// </summary>
        private void AutoAddRegCommentChanged(int yes)
        {
            Console.WriteLine($"{nameof(AutoAddRegCommentChanged)},yes:{yes}");
        }
        /// <summary>
        /// 滑块变动
        /// </summary>
        private void SliderValueChanged(int selectedValue)
        {
            this.allConfigs.SlaveDevs.SliderValue = selectedValue;
        }
    }
}
