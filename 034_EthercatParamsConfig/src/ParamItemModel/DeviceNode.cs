namespace ParamItemModel
{
    using ConfigModel;
    using EthercatParamsConfig.DeviceLibrary;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Tree node for one device; identity is its name joined with Description, so equal names with
    /// different descriptions stay distinct.
    /// </summary>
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

        public override bool Matches(object a)
        {
            if (a is DeviceNode)
            {
                return (this.Device.DisplayText + this.Description).Equals((a as DeviceNode).Device.DisplayText + (a as DeviceNode).Description);
            }
            return false;
        }

        /// <summary>
        /// Adds this node to the list when the filter accepts its device.
        /// </summary>
        internal void AddIfAccepted(Predicate<DeviceInfo> a, List<ConfigNode> c)
        {
            if (a(this.Device))
            {
                c.Add(this);
            }
        }

        /// <summary>
        /// The module list is stored by reference, not copied, so later changes to it show through
        /// this node.
        /// </summary>
        public DeviceNode(DeviceInfo a, List<ModuleNode> c, string d)
        {
            this.Device = a;
            this.Modules = c;
            this.Description = d;
        }
    }
}
