/*
 * Init loads FuncSchedule.xml into static tables that the rest of the program reads. The first
 * four Func entries, in XML order, fill EtherCATConfig, COEOnline, ESCReg and Scan. The shared
 * ErrDir list is added to every table. Texts are Chinese or English depending on Lang.Nation, and
 * the PdoCheck section fills PdoCheck.
 */
using System;
using System.Collections.Generic;

namespace EthercatParamsConfig
{
    //EtherCATConfig，COEOnline，ESCReg、Scan 分别对应于界面中的对应的菜单项，并供主程序调用
    public class FuncScheduleData
    {
        public Dictionary<int, string> err = new Dictionary<int, string>();     //原始Export数据显示界面上的详细Error编码描述
        public Dictionary<int, string> process = new Dictionary<int, string>(); //原始Export数据显示的详细Process编码描述
    }

    public class PdoCheckData
    {
        public bool Check; //是否启动检查需求
        public List<SupportModule> SupportModules = new List<SupportModule>(); //模块列表
    }

    public class SupportModule
    {
        public int ModuleNum;
        public List<string> ObjectIndexs = new List<string>();
    }

    public class EtherCATCommInfo
    {
        public static FuncScheduleData EtherCATConfig = new FuncScheduleData();
        public static FuncScheduleData COEOnline = new FuncScheduleData();
        public static FuncScheduleData ESCReg = new FuncScheduleData();
        public static FuncScheduleData Scan = new FuncScheduleData();
        public static PdoCheckData PdoCheck = new PdoCheckData();


        //解析FuncSchedule.xml文件
        static string FuncSchedulePath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "ethercat", "FuncSchedule.xml");
        /// <summary>
        /// Clearing first lets a table be rebuilt. Process codes come from the Func's schedule
        /// entries, and error codes come from its own err entries plus the shared ErrDir list.
        /// Dictionary.Add throws ArgumentException when a code repeats across these sources, e.g.
        /// code 5 in both a Func err and ErrDir.
        /// </summary>
        private static void ConvertData(FuncScheduleData data, FucInfo f, List<ErrInfo> e)
        {
            data.err.Clear();
            data.process.Clear();

            f.schedule.ForEach(item => 
                {
                    data.process.Add(item.value, Lang.Nation == "zh-CHS" ? item.name : item.name_en);
                }
            );

            f.err.ForEach(item =>
                {
                    data.err.Add(item.value, Lang.Nation == "zh-CHS" ? item.name : item.name_en);
                }
            );

            e.ForEach(item =>
                {
                    data.err.Add(item.value, Lang.Nation == "zh-CHS" ? item.name : item.name_en);
                }
            );
        }

        private static void ConvertPdoCheckData(PdoCheck data)
        {
            // Only a value that trims to exactly "1" enables checking, e.g. " 1 " gives true and
            // "true" gives false.
            PdoCheck.Check = (data.isActive.Trim() == "1" ? true : false);
            // SupportModules is not cleared here, so each call appends after any modules already
            // present.
            data.Module.ForEach(item =>
                {
                    SupportModule sm = new SupportModule();
                    sm.ModuleNum = item.code;
                    sm.ObjectIndexs = item.objects.ConvertAll(obj => obj.ObjectIndex);
                    PdoCheck.SupportModules.Add(sm);
                }
            );
        }

        public static void Init()
        {
            FuncSchedule sFuc = new FuncSchedule();
            Utils.ReadFromXMLFile<FuncSchedule>(ref sFuc, FuncSchedulePath);
            // FuncDir needs at least four Func entries, or ArgumentOutOfRangeException is thrown.
            // Their order in the XML decides which table each fills.
            ConvertData(EtherCATConfig, sFuc.FuncDir[0], sFuc.err);
            ConvertData(COEOnline, sFuc.FuncDir[1], sFuc.err);
            ConvertData(ESCReg, sFuc.FuncDir[2], sFuc.err);
            ConvertData(Scan, sFuc.FuncDir[3], sFuc.err);

            ConvertPdoCheckData(sFuc.PdoCheck);
        }
    }
}
