/*
 * Catalog tree node for one device. It holds the device record, the module nodes offered for it
 * and a description string, which VendorNode and GroupNode fill with the device's display text.
 * Its identity is the display text joined to the description. AddIfAccepted lets a caller append
 * the node to a list through a filter.
 */
namespace ParamItemModel
{
    using ConfigModel;
    using EthercatParamsConfig.DeviceLibrary;
    using System;
    using System.Collections.Generic;

    internal class DeviceNode : ConfigNode
    {
        public string DeviceName;
        public DeviceInfo Device;
        public List<ModuleNode> Modules;
        public string Description;

        public override string Title()
        {
            return this.Device.DisplayText;
        }

        public override NodeKind Value()
        {
            return default(NodeKind);
        }

        public override string Key()
        {
            return ("Revision number: " + this.Description);
        }

        public override bool Matches(object other)
        {
            if (other is DeviceNode)
            {
                // Compares joined strings, so a display text "AB" with description "C" equals "A"
                // with "BC".
                return (this.Device.DisplayText + this.Description).Equals((other as DeviceNode).Device.DisplayText + (other as DeviceNode).Description);
            }
            return false;
        }

        /// <summary>
        /// Adds this node to the list when the filter accepts its device.
        /// </summary>
        internal void AddIfAccepted(Predicate<DeviceInfo> filter, List<ConfigNode> nodes)
        {
            if (filter(this.Device))
            {
                nodes.Add(this);
            }
        }

        public DeviceNode(DeviceInfo device, List<ModuleNode> modules, string description)
        {
            this.Device = device;
            this.Modules = modules;
            this.Description = description;
        }
    }
}
