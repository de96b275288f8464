/*
 * Wraps a device-library Module as a catalog tree node identified by its ModuleId, together with
 * the entry nodes shown beneath it. Entries stays unset until SetEntries is called;
 * VendorNode.CreateModuleNode makes that call.
 */
using ConfigModel;
using EthercatParamsConfig.DeviceLibrary;
using System;
using System.Collections.Generic;

internal class ModuleNode : ConfigNode
{
    public string Name;
    public Module Module;
    public List<CatalogNodes.EtherCATDeviceNode> Entries;

    public ModuleNode(Module module, string name)
    {
        this.Module = module;
        this.Name = name;
    }

    public override string Title()
    {
        // Uses the first localized name. An empty Name array yields the literal text "null".
        if (this.Module.Name.Length > 0)
        {
            return this.Module.Name[0].Text;
        }
        return "null";
    }

    public override NodeKind Value()
    {
        return default(NodeKind);
    }

    public override string Key()
    {
        return ("Module ID: " + this.Module.ModuleId);
    }

    /// <summary>Sets the entries shown under the module.</summary>
    internal void SetEntries(List<CatalogNodes.EtherCATDeviceNode> entries)
    {
        this.Entries = entries;
    }

    public override bool Matches(object other)
    {
        if (other is ModuleNode)
        {
            return this.Module.ModuleId.Equals((other as ModuleNode).Module.ModuleId);
        }
        return false;
    }
}
