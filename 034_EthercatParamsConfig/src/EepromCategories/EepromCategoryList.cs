/*
 * Holds EEPROM categories as a plain list that adds nothing to List<EepromCategory>.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using EtherCatLoader;
using NameValueItems;
using NameValues;
using EepromCategories;
using EthercatParamsConfig.DeviceLibrary;
using EepromData;
namespace EepromCategories
{
    class EepromCategoryList : List<EepromCategory>
    { }
}
