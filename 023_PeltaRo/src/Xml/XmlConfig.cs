/*
 * Holds an XmlDocument and a config file path, with load, add, select, iterate, remove and save
 * calls. Only the parameterless constructor creates the document, and SelectNodes returns null.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace Xml
{
	internal class  XmlConfig
	{
		//配置文件doc
		XmlDocument doc;
		//配置文件路径
		string configPath;

		
		
		public XmlConfig()
		{
			this.doc = new XmlDocument();
		}
		
		
		public XmlConfig(string path)
		{
		}

		public void Load(string filePath)
		{
		}

		public void AddNode(string xpath)
		{
		}

		public XmlNodeList SelectNodes(string xpath)
		{
			return null;
		}

		public void ForEachNode(string xpath, Action<XmlNode> action)
		{
		}

		public void RemoveNode(string xpath)
		{
		}

		public void Save()
		{
		}
	}
}
