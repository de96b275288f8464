/*
 * Pairs an integer index with display text, the entry type that NameValueList collects.
 */
using System;
using System.Windows.Forms;

using EtherCatLoader;
using NameValueItems;
using NameValues;
using EepromCategories;
using EthercatParamsConfig.DeviceLibrary;
using EepromData;
namespace NameValueItems
{
    class NameValueItem
    {
        public int Index;
        public string Text;
    }
}
