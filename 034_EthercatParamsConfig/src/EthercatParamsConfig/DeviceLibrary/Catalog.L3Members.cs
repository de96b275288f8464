using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace EthercatParamsConfig.DeviceLibrary
{
    // Library members under the names the L3 device-catalogue nodes (VendorNode, GroupNode, ModuleNode,
    // ParamItemModel.DeviceNode) and PdoEditorForm call them.

    /// <summary>Mandatory attribute of a PDO as PdoEditorForm shows it.</summary>
    public enum PdoMandatoryCategory
    {
        optional,
        mandatory,
        fixed_content,
    }

    public partial class VendorInfo
    {
        private string productCode;

        /// <summary>Code this vendor record stands for in the catalogue (key of a VendorNode): a product code, else the vendor id.</summary>
        [XmlIgnore]
        public string GroupPhysicsPoYaCode
        {
            get { return productCode ?? Id; }
            set { productCode = value; }
        }

        /// <summary>Display name: the first Name element, else the vendor id.</summary>
        [XmlIgnore]
        public string DisplayText
        {
            get { return Names != null && Names.Count > 0 ? Names[0].Name : Id; }
        }

        /// <summary>The same vendor as the record of another product code.</summary>
        public VendorInfo ForProductCode(string productCode)
        {
            return new VendorInfo { Id = Id, Names = Names, GroupPhysicsPoYaCode = productCode };
        }
    }

    public partial class GroupInfo
    {
        private string displayName;

        /// <summary>Display name: as set, else the first Name element.</summary>
        [XmlIgnore]
        public string DisplayText
        {
            get { return displayName ?? (Names != null && Names.Count > 0 ? Names[0].Name : null); }
            set { displayName = value; }
        }

        /// <summary>The devices of this group.</summary>
        [XmlIgnore]
        public List<DeviceInfo> DeviceInfoItemList = new List<DeviceInfo>();
    }

    public partial class DeviceInfo
    {
        [XmlIgnore]
        public string DisplayText
        {
            get { return Name; }
        }

        /// <summary>Vendor the device was listed under in the catalogue.</summary>
        [XmlIgnore]
        public VendorInfo Vendor;

        [XmlIgnore]
        public string VendorName;

        public void SetVendor(string vendorName, VendorInfo vendor)
        {
            VendorName = vendorName;
            Vendor = vendor;
        }
    }

    public partial class Module
    {
        /// <summary>The Name element as text nodes (none when the module has no name).</summary>
        [XmlIgnore]
        public TextNode[] Name
        {
            get { return string.IsNullOrEmpty(DetailInfo) ? new TextNode[0] : new[] { new TextNode { Text = DetailInfo } }; }
        }

        /// <summary>Module id: the module ident.</summary>
        [XmlIgnore]
        public string ModuleId
        {
            get { return ItentName; }
        }

        public string ExportToXml()
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(Module)).Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>Takes the type, name, sync managers, PDOs, mailbox and profile of a device.</summary>
        public void ReplaceDevice(DeviceInfo device, VendorInfo vendor)
        {
            Type = new ModuleType
            {
                ModuleIdent = device.DevType == null ? null : device.DevType.ProductCode,
                Type = device.DevType == null ? null : device.DevType.TypeName,
            };
            DetailInfo = device.Name;
            Sms = device.Sms ?? new List<SmInfo>();
            RxPdos = device.RxPdos;
            TxPdos = device.TxPdos;
            Mailbox = device.Mailbox;
            Profile = device.Profile;
        }

        /// <summary>A device listed as a module of the catalogue.</summary>
        public static implicit operator Module(DeviceInfo device)
        {
            Module module = new Module();
            module.ReplaceDevice(device, null);
            return module;
        }
    }

    public partial class PdoInfo
    {
        [XmlIgnore]
        public string DisplayText
        {
            get { return Name; }
            set { Name = value; }
        }

        /// <summary>Sync manager as "SM n".</summary>
        [XmlIgnore]
        public string SmText
        {
            get { return "SM " + (string.IsNullOrEmpty(Sm) ? "0" : Sm); }
        }

        /// <summary>Sync manager number.</summary>
        [XmlIgnore]
        public int SmNumber
        {
            get { return string.IsNullOrEmpty(Sm) ? 0 : int.Parse(Sm); }
            set { Sm = value.ToString(); }
        }

        /// <summary>Assignment value.</summary>
        [XmlIgnore]
        public int AssignValue
        {
            get { return Assign; }
            set { Assign = value; }
        }

        [XmlIgnore]
        public PdoMandatoryCategory Mandatory;

        [XmlIgnore]
        public bool Fixed;

        /// <summary>The entries of the PDO.</summary>
        [XmlIgnore]
        public EntryInfo[] Objects
        {
            get { return Entrys == null ? new EntryInfo[0] : Entrys.ToArray(); }
        }
    }

    public partial class EntryInfo
    {
        [XmlIgnore]
        public string DisplayText
        {
            get { return Name; }
        }

        /// <summary>True when the entry has a value in the named field.</summary>
        public bool HasField(string field)
        {
            return !string.IsNullOrEmpty(FieldText(field));
        }

        /// <summary>The named field's value as text (null when there is no such field).</summary>
        public string FieldText(string field)
        {
            FieldInfo info = GetType().GetField(field, BindingFlags.Public | BindingFlags.Instance);
            object value = info == null ? null : info.GetValue(this);
            return value == null ? null : value.ToString();
        }
    }
}
