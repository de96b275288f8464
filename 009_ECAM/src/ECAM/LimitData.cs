/*
 * Holds range entries and finds the first one matching a name and direction, reporting success
 * through the return value and out parameter.
 */
using ECAM.Data;
using EthercatParamsConfig;
using System;
using System.Collections.Generic;
using ZedGraph;


namespace ECAM
{
    [Serializable]
    public struct LimitData
    {
        public List<ConfigRange> LimitInfo;


        private bool GetLimitDirect(string Name, string HL, out ConfigRange data)
        {
            data = LimitInfo.Find(item => item.Name == Name && item.CAMDirection == HL);


            return data != null;
        }


    }




}
