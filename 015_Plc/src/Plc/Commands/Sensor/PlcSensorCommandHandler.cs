/*
 * Fetches two strings from the received command, LoadingErr and TestingErr, and stores them in
 * CTWDataSet.Tr128xKS_LotBNo and Match_CustomerInfo. It then selects the PLC and replies with the
 * device type. Both are stored before SelectPLC runs, so a failure fetching TestingErr leaves
 * LoadingErr already stored.
 */
using TelleTo;
using TelleTo.ProtocolLayer;

namespace Plc.Commands.Sensor
{
    internal class PlcSensorCommandHandler : PlcCommandHandlerBase
    {
        public PLCTestCMDType CMDType => PLCTestCMDType.TestErrChk;

        public string HandleCMD(string receivedCMD, IPLCTestServer plcTestSever)
        {
            PLCTestRetCode retCode;
            PLCTestRecDeviceType recDevice;
            string data;

            retCode = plcTestSever.StrData_Fetch(PLCTestCMDType.TestErrChk
                , receivedCMD
                , DataName.LoadingErr, out data);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            // The fetched LoadingErr text goes into the field named Tr128xKS_LotBNo, the same
            // field the ActVal handler fills from STEP1.
            plcTestSever.CTWDataSet.Tr128xKS_LotBNo = data;

            retCode = plcTestSever.StrData_Fetch(PLCTestCMDType.TestErrChk
                , receivedCMD
                , DataName.TestingErr, out data);

            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            plcTestSever.CTWDataSet.Match_CustomerInfo = data;

            retCode = plcTestSever.SelectPLC(receivedCMD
                , out recDevice);

            // A selection failure does not undo the two stored strings.
            if (retCode != PLCTestRetCode.Normal)
            {
                return Utility.MakeRetStr(retCode
                    , receivedCMD);
            }

            return Utility.MakeRetStr(PLCTestRetCode.Normal
                , receivedCMD
                , recDevice);
        }
    }
}
