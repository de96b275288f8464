/*
 * Collects name/value items in a plain List<NameValueItem>; EsiParser exposes one as a field.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using EtherCatLoader;
using NameValueItems;
using NameValues;
using EepromCategories;
using EthercatParamsConfig.DeviceLibrary;
using EepromData;
namespace NameValues
{
    class NameValueList : List<NameValueItem>
    { }
}
