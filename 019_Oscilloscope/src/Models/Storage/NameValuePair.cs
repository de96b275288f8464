namespace CommandTypes
{
    /// <summary>
    /// Kind of a dictionary request.
    /// </summary>
    public enum CommandType
    {
        Req,
    }
}

namespace Models.Storage
{
    /// <summary>
    /// One read/write request for an object-dictionary entry.
    /// </summary>
    public class NameValuePair
    {
        public bool inherited;
        public string type;
        public string name;
        public uint index;
        public uint parentIndex;
        public int subIndex;
        public string dataType;
        public int size;
        public bool array;
        public CommandTypes.CommandType cmdType;
        public bool readOnly;
    }
}
