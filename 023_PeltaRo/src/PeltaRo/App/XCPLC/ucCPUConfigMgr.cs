/*
 * Serializable data model for power figures. PowerInfos groups PowerInfo entries into five
 * separate lists, plus two lists of module names. Each PowerInfo pairs an item name with float
 * InternalPower and OutterPower values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class PowerInfos
    {
        public List<PowerInfo> PowerStrip;
        public List<PowerInfo> CPU;
        public List<PowerInfo> EX;
        public List<PowerInfo> ED;
        public List<PowerInfo> BD;
        public List<string> OutputModuleName;
        public List<string> SpiltModuleName;
    }

    [Serializable]
    public class PowerInfo
    {
        string _itemName;
        float _internalPower;
        float _outterPower;
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances during
        /// deserialization.
        /// </summary>
        public PowerInfo()
        {
        }
        public PowerInfo(string _itemName, float _internalPower, float _outterPower)
        {
            this._itemName = _itemName;
            this._internalPower = _internalPower;
            this._outterPower = _outterPower;
        }
        /// <summary>
        /// XmlSerializer reads and writes only these public get/set properties, not the private
        /// backing fields.
        /// </summary>
        public string ItemName { get { return _itemName; } set { _itemName = value; } }
        public float InternalPower { get { return _internalPower; } set { _internalPower = value; } }
        public float OutterPower { get { return _outterPower; } set { _outterPower = value; } }
    }
}
