using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace FuncBlockModule.SeriableFile.LibraryFile
{
	/// <summary>
	/// Dictionary cannot be written by XmlSerializer directly, so this subclass supplies its own
	/// XML reading and writing.
	/// </summary>
	[Serializable]
	[XmlRoot("XmlDictionary")]
	public class XmlDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlDictionary()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlDictionary(IDictionary<TKey, TValue> dictionary) : base(dictionary)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlDictionary(IEqualityComparer<TKey> comparer) : base(comparer)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlDictionary(int capacity) : base(capacity)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlDictionary(int capacity, IEqualityComparer<TKey> comparer) : base(capacity, comparer)
		{
		}

		/// <summary>
		/// Dictionary implements ISerializable, so binary deserialization needs this constructor.
		/// Removing it breaks loading through a formatter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected XmlDictionary(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// IXmlSerializable expects null here; schemas are given through XmlSchemaProviderAttribute
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// ReadXml and WriteXml must stay symmetric, or records written by one cannot be read back
		/// by the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReadXml(XmlReader xr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WriteXml(XmlWriter xw)
		{
		}
	}
}
