/*
 * Abstract base for tokens that holds their descriptive settings: describe text, display name,
 * name, data type and checked flag. Subclasses supply start addresses, copying, child tokens and
 * values. The base also keeps a list of listener registrations. A subclass's Copy can call
 * CopyProperties to carry the settings over to the new token.
 */
using PIDLib.Devices.ModbusPeltaRo.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Support.POUInfoNS;

namespace TokenModel;

abstract class TokenBase : IMToken
{
    readonly string id;
    private IMToken parent;

    string describe;
    string displayName;
    string name;
    IECBaseTypeEnum? dataType;
    bool isChecked;

    public abstract Address StartAddress { get; set; }

    public abstract IMToken Copy();

    [XmlIgnore]
    public abstract IEnumerable<IMToken> Tokens { get; }

    [XmlIgnore]
    public abstract IEnumerable<IMValue> Values { get; }

    public string Id { get; }

    [XmlIgnore]
    public IMToken Parent { get; set; }

    public TokenBase(IMToken parent)
    {
        Parent = parent;
    }
    public TokenBase()
    {
    }

    public string Describe { get; set; }
    public string DisplayName { get; set; }
    public string Name { get; set; }

    [XmlIgnore]
    public ushort ShortAddress { get; }

    public IECBaseTypeEnum? DataType { get; set; }

    [XmlIgnore]
    public virtual Address EndAddress { get; }

    [XmlIgnore]
    public string Path { get; }

    [XmlIgnore]
    public IEnumerable<string> Paths { get; }

    public bool Checked { get; set; }

    /// <summary>Listeners of this token: the listener, the event name, the field names.</summary>
    readonly List<(IFieldListener Listener, string Event, string[] FieldNames)> tokenListeners = new List<(IFieldListener, string, string[])>();

    /// <summary>
    /// Each call appends a new entry, even for a listener that is already registered. When no field
    /// names are passed, fieldNames is an empty array.
    /// </summary>
    public void AddListener(IFieldListener listener, string propertyName = null, params string[] fieldNames)
    {
        tokenListeners.Add((listener, propertyName, fieldNames));
    }

    public void RemoveListener(IFieldListener listener, string propertyName = null, params string[] fieldNames)
    {
        // Matching uses only the listener reference and the event name, so fieldNames is ignored
        // and every entry with that pair is removed. A null propertyName matches entries that were
        // added with a null name.
        tokenListeners.RemoveAll(m => m.Listener == listener && m.Event == propertyName);
    }

    public void ClearListeners()
    {
        tokenListeners.Clear();
    }

    /// <summary>Copies the settings of this token (not its values or listeners) to another.</summary>
    protected void CopyProperties(TokenBase token)
    {
        token.Describe = Describe;
        token.DisplayName = DisplayName;
        token.Name = Name;
        token.DataType = DataType;
        token.Checked = Checked;
        // StartAddress is abstract, so both the read and the write go through the subclasses' own
        // accessors.
        token.StartAddress = StartAddress;
    }
}
