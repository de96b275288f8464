using Interface.Common;
using Interface.Communication;
using System.Windows.Forms;

namespace Interface.ConfigModule
{
    public interface ICfgCtrl
    {
        /// <summary>
        /// Conversion reports failure through the bool, so check it before using the out result.
        /// </summary>
        bool SaveDataToCfgData(ISaveData saveData, out ICfgData cfgData);
        bool CfgDataToSaveData(ICfgData cfgData, out ISaveData saveData);

        // 모듈 개별로 통신의 Data를 제어하고 싶을 때
        bool WriteData(IComm comm, ICfgData cfgData);
        bool ReadData(IComm comm, out ICfgData cfgData);
    }

    /// <summary>
    /// Unlike ICfgCtrl, these methods also return a failure reason in errMsg alongside the bool
    /// result.
    /// </summary>
    public interface ICfgCtrl2
    {
        // 모듈 개별로 통신의 Data를 제어하고 싶을 떄(Cfg에서 통신을 해주는 구조로)
        bool WriteData(IComm comm, ICfgData cfgData, out string errMsg);
        bool ReadData(IComm comm, out ICfgData cfgData, out string errMsg);
    }
}
