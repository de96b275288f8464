/*
 * Shows one device group as a node in the catalog tree and adds it, with its devices, to the
 * shared CatalogRegistry.RootNodes collection. A node is identified by its group type's revision
 * number: Matches compares that number, and RegisterNode uses Matches to find and replace an
 * earlier group with the same revision. Init walks the group's devices. In the normal path it
 * attaches a DeviceNode under the matching vendor child in Children and then initializes that
 * vendor. In the replace path it passes each device to RegisterNode. The constructor does not set
 * Children, so it must be assigned before Init or RegisterNode run.
 */
using ConfigModel;
using EthercatParamsConfig.DeviceLibrary;
using ParamItemModel;
using System;
using System.Collections.Generic;

internal class GroupNode : ConfigNode
{
    public GroupInfo Group;
    public List<ConfigNode> Children;

    public GroupNode(GroupInfo group)
    {
        this.Group = group;
    }

    public override string Title()
    {
        return ("Vendor ID: " + this.Group.DisplayText);
    }

    public override NodeKind Value()
    {
        // Returns the zero value of NodeKind.
        return default(NodeKind);
    }

    public override string Key()
    {
        return ("Revision number: " + this.Group.Type.RevisionNo);
    }

    public override bool Matches(object other)
    {
        if (other is GroupNode)
        {
            // Two groups match when their type revision numbers are equal, whatever their display
            // text is. Anything that is not a GroupNode, including null, gives false.
            return this.Group.Type.RevisionNo.Equals((other as GroupNode).Group.Type.RevisionNo);
        }
        return false;
    }

    public void Init(EtherCATInfo fileInfo, List<ModuleNode> lstVendorModuleNode, bool replaceDev = false)
    {
        foreach (DeviceInfo info in this.Group.DeviceInfoItemList)
        {
            VendorNode item = null;
            // The probe VendorNode carries fileInfo.Vendor, so a vendor child matches when its
            // GroupPhysicsPoYaCode equals the file vendor's code. Other kinds of children reject
            // the probe. If several children match, the last one wins.
            foreach (ConfigNode node in this.Children)
            {
                if (node.Matches(new VendorNode() {
                    Vendor = fileInfo.Vendor,
                    Group = this.Group
                }))
                {
                    item = (VendorNode) node;
                }
            }
            // Without replacement, a device is added only when a matching vendor child exists;
            // otherwise it is skipped without notice.
            if (!replaceDev)
            {
                if (item != null)
                {
                    DeviceNode g = new DeviceNode(info, lstVendorModuleNode, info.DisplayText);
                    // The filter accepts everything, so the DeviceNode is always appended to the
                    // vendor's Children before the vendor is initialized again.
                    g.AddIfAccepted(delegate (DeviceInfo device) {
                        return true;
                    }, item.Children);
                    item.Init(fileInfo, false);
                }
            }
            else
            {
                // In the replacement path the whole group is registered again for each device, and
                // RegisterNode drops the earlier copy that has the same revision number.
                this.RegisterNode(fileInfo, info, lstVendorModuleNode, true);
            }
        }
    }

    /// <summary>
    /// With replaceDev false the group is added without a duplicate check; with true any group with the same
    /// revision is removed first, then a vendor child is created if none has the device's product
    /// code.
    /// </summary>
    private void RegisterNode(EtherCATInfo fileInfo, DeviceInfo device, List<ModuleNode> moduleNodes, bool replaceDev = false)
    {
        if (!replaceDev)
        {
            CatalogRegistry.RootNodes.Add(this);
        }
        else
        {
            GroupNode existing = null;
            // If several root nodes share this revision, only the last one found is removed.
            foreach (ConfigNode node in CatalogRegistry.RootNodes.GetAll())
            {
                if (node.Matches(this))
                {
                    existing = (GroupNode)node;
                }
            }
            if (existing == null)
            {
                CatalogRegistry.RootNodes.Add(this);
            }
            else
            {
                // The earlier group found is removed before this instance is added in its place.
                CatalogRegistry.RootNodes.Remove(existing);
                CatalogRegistry.RootNodes.Add(this);
            }
            VendorNode item = null;
            // Children is enumerated as VendorNode, so on this path it must hold only vendor
            // nodes.
            foreach (VendorNode vendorNode in this.Children)
            {
                if (vendorNode.Vendor.GroupPhysicsPoYaCode.Equals(device.Type.ProductCode))
                {
                    item = vendorNode;
                }
            }
            if (item == null)
            {
                // The new vendor child wraps only this group, and the VendorNode constructor
                // renames that group to the device's display text.
                this.Children.Add(new VendorNode(fileInfo.Vendor, new List<GroupInfo> { this.Group }, device.DisplayText));
            }
        }
    }
}
