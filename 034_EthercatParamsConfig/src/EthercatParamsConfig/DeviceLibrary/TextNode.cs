/*
 * Holds one XML element's text content as a serializable value.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using EthercatParamsConfig.DeviceLibrary;


namespace EthercatParamsConfig.DeviceLibrary
{
    /// <summary>
    /// 文本类Node
    /// </summary>
    [Serializable]
    public struct TextNode
    {
        /// <summary>
        /// XmlText makes the serializer write this field as the element's inner text.
        /// </summary>
        [XmlText]
        public string Text;
    }
}
