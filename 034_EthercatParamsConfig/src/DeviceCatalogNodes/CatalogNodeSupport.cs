using System.Collections.Generic;
using System.Drawing;
using ConfigModel;
using DeviceLookup;

// What the device-catalogue nodes (VendorNode, GroupNode) call beside the library model.

/// <summary>The catalogue's registry of root nodes: the shared list DeviceLookup.DeviceFinder searches.</summary>
internal static class CatalogRegistry
{
    internal static class RootNodes
    {
        private static List<ConfigNode> Nodes
        {
            get { return DeviceFinder.Nodes ?? (DeviceFinder.Nodes = new List<ConfigNode>()); }
        }

        /// <summary>Adds a node.</summary>
        internal static void Add(ConfigNode node)
        {
            Nodes.Add(node);
        }

        /// <summary>Removes a node.</summary>
        internal static void Remove(ConfigNode node)
        {
            Nodes.Remove(node);
        }

        /// <summary>The registered nodes.</summary>
        internal static List<ConfigNode> GetAll()
        {
            return Nodes;
        }
    }
}

namespace CatalogNodes
{
    /// <summary>An entry under a catalogue module node: a text and the function that builds its content.</summary>
    internal class EtherCATDeviceNode
    {
        internal delegate string SLConstructor();

        public string Text;
        public SLConstructor Constructor;
        public object Tag;
        public Image NodeIcon;
        public bool NodeShowBackColor;

        public EtherCATDeviceNode(string text, SLConstructor constructor, object tag = null)
        {
            Text = text;
            Constructor = constructor;
            Tag = tag;
        }
    }

    /// <summary>Hidden-string lookup of the catalogue nodes (texts are not decoded).</summary>
    internal static class TwWBxT3rdfMQvJ7i1K5
    {
        internal static class jrg8pR6BE62
        {
            internal static string OkQ8mR6R6n(int id)
            {
                return string.Empty;
            }
        }
    }

    /// <summary>Icons of the catalogue nodes by name (blank placeholders).</summary>
    internal static class NodeIcons
    {
        internal static Image ByName(string name)
        {
            return new Bitmap(16, 16);
        }
    }
}
