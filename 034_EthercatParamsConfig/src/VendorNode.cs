/*
 * Catalog node for one vendor within a device group, identified by the vendor's
 * GroupPhysicsPoYaCode. The full constructor runs AddGroups, which gives every device of the
 * supplied groups a vendor record, and then renames the primary group to the given name. Init
 * stamps this vendor onto each device of the group and registers entries in
 * CatalogRegistry.RootNodes. It either adds new DeviceNodes or, when replacing, swaps out an
 * earlier VendorNode with the same code. InitWithModules and CreateModuleNode build ModuleNode
 * entries for the devices, each carrying two EtherCATDeviceNode entries.
 */
using ConfigModel;
using EthercatParamsConfig.DeviceLibrary;
using ParamItemModel;
using System;
using System.Collections.Generic;
using System.Linq;
using CatalogNodes;

internal class VendorNode : ConfigNode
{
    public VendorInfo Vendor;
    public GroupInfo Group;
    public List<ConfigNode> Children;

    public override string Title()
    {
        return this.Group.DisplayText;
    }

    public override NodeKind Value()
    {
        return default(NodeKind);
    }

    public override string Key()
    {
        return "Product code: " + this.Vendor.GroupPhysicsPoYaCode;
    }

    public override bool Matches(object other)
    {
        if (other is VendorNode)
        {
            // Only the vendor code is compared, so vendor nodes for different groups match when
            // their codes are equal. The receiving node needs a non-null Vendor.
            return this.Vendor.GroupPhysicsPoYaCode.Equals((other as VendorNode).Vendor.GroupPhysicsPoYaCode);
        }
        return false;
    }

    /// <summary>
    /// Leaves Vendor and Group null, so Title, Key and Matches need them assigned first.
    /// GroupNode.Init uses this form as a lookup probe.
    /// </summary>
    public VendorNode()
    {
        this.Vendor = null;
        this.Group = null;
        this.Children = new List<ConfigNode>();
    }

    public VendorNode(VendorInfo vendor, List<GroupInfo> groups, string name)
    {
        this.Vendor = vendor;
        this.Children = new List<ConfigNode>();
        // Group is still null here, so AddGroups always takes its vendor-assignment branch, which
        // reads Vendor. That is why Vendor is set first.
        this.AddGroups(groups);
        // The name goes onto groups[0], which is now Group, and becomes this node's Title.
        this.Group.DisplayText = name;
    }

    /// <summary>
    /// Reads groups[0] up front, so an empty list throws. When the current group already has the same
    /// name only the reference is swapped; otherwise each group is paired with the vendor matching
    /// its product code, falling back to a looked-up vendor.
    /// </summary>
    public void AddGroups(List<GroupInfo> groups)
    {
        if ((this.Group != null) && this.Group.DisplayText.Equals(groups[0].DisplayText))
        {
            this.Group = groups[0];
        }
        else
        {
            // This record is replaced on every pass of the loop, so it is never passed on as it
            // is.
            VendorInfo info = new VendorInfo();
            foreach (GroupInfo info2 in groups)
            {
                // Example: with vendor code A, a group whose product code is A keeps this.Vendor,
                // while a group with code B gets the record returned by ForProductCode(B).
                if (!this.Vendor.GroupPhysicsPoYaCode.Equals(info2.Type.ProductCode))
                {
                    info = this.Vendor.ForProductCode(info2.Type.ProductCode);
                }
                else
                {
                    info = this.Vendor;
                }
                SetDevicesVendor(info2, info);
            }
            this.Group = groups[0];
        }
    }

    public void Init(EtherCATInfo fileInfo, bool replaceDevice = false)
    {
        foreach (DeviceInfo info in this.Group.DeviceInfoItemList)
        {
            // Each device of the group is pointed at this vendor record here, which overrides any
            // per-product-code vendor that AddGroups assigned.
            info.SetVendor(this.Vendor.DisplayText, this.Vendor);
            if (!replaceDevice)
            {
                // Each DeviceNode is given a new list holding the ModuleNode children of this
                // vendor, filtered by type.
                CatalogRegistry.RootNodes.Add(new DeviceNode(info, this.Children.OfType<ModuleNode>().ToList(), info.DisplayText));
            }
            else
            {
                VendorNode existing = null;
                // If several root nodes share this code, the last one found is the one replaced.
                foreach (ConfigNode node in CatalogRegistry.RootNodes.GetAll())
                {
                    if (node.Matches(this))
                    {
                        existing = (VendorNode)node;
                    }
                }
                if (existing == null)
                {
                    CatalogRegistry.RootNodes.Add(this);
                }
                else
                {
                    CatalogRegistry.RootNodes.Remove(existing);
                    CatalogRegistry.RootNodes.Add(this);
                }
            }
        }
    }

    /// <summary>
    /// Appends one module node per device, or with replaceDevice true swaps the module whose title equals the
    /// device name. If none matches, Remove(null) does nothing and the new module is simply added.
    /// </summary>
    public void InitWithModules(EtherCATInfo fileInfo, List<ModuleNode> moduleNodes, bool replaceDevice = false)
    {
        foreach (DeviceInfo info in this.Group.DeviceInfoItemList)
        {
            if (!replaceDevice)
            {
                moduleNodes.Add(this.CreateModuleNode(info, info.DisplayText));
            }
            else
            {
                ModuleNode item = null;
                foreach (ModuleNode existing in moduleNodes)
                {
                    // A module matches when its title, the text of its first name, equals the
                    // device's display text. The last match wins.
                    if (existing.Title().Equals(info.DisplayText))
                    {
                        item = existing;
                    }
                }
                moduleNodes.Remove(item);
                ModuleNode replacement = this.CreateModuleNode(info, info.DisplayText);
                // Only replacement modules have ReplaceDevice called with this vendor.
                replacement.Module.ReplaceDevice(info, this.Vendor);
                moduleNodes.Add(replacement);
            }
        }
    }

    public ModuleNode CreateModuleNode(Module module, string name)
    {
        ModuleNode node = new ModuleNode(module, name);
        // Two entries: the first is built from module.ExportToXml and the module itself, and the
        // second from this node's ToString, shown with an icon and a background colour.
        List<EtherCATDeviceNode> list = new List<EtherCATDeviceNode> {
            new EtherCATDeviceNode(TwWBxT3rdfMQvJ7i1K5.jrg8pR6BE62.OkQ8mR6R6n(10120), new EtherCATDeviceNode.SLConstructor(module.ExportToXml), module),
            new EtherCATDeviceNode(TwWBxT3rdfMQvJ7i1K5.jrg8pR6BE62.OkQ8mR6R6n(21911), new EtherCATDeviceNode.SLConstructor(this.ToString)) {
                NodeIcon = NodeIcons.ByName(TwWBxT3rdfMQvJ7i1K5.jrg8pR6BE62.OkQ8mR6R6n(25357)),
                NodeShowBackColor = true
            }
        };
        node.SetEntries(list);
        return node;
    }

    public override string ToString()
    {
        // Gives the same text as Key, so the second module entry displays the vendor's product
        // code.
        return ("Product code: " + this.Vendor.GroupPhysicsPoYaCode);
    }

    /// <summary>
    /// Lists the group's devices under the vendor record of their product code.
    /// </summary>
    private static void SetDevicesVendor(GroupInfo group, VendorInfo vendor)
    {
        foreach (DeviceInfo info in group.DeviceInfoItemList)
        {
            info.SetVendor(vendor.DisplayText, vendor);
        }
    }

    private bool AcceptsAll(ConfigNode node)
    {
        return true;
    }
}
