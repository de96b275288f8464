/*
 * Defines a mutable value type holding a code, a level, a tag and a private description, with a
 * static counter shared by every instance.
 */
namespace ModelData
{
  struct RecordEntry
  {
    static int sequence = 1;
    public int Code;
    public byte Level;
    private string description;
    public Metadata.ItemTag Tag;
    static public int GetChecksum(int value)
    {
      return 0;
    }

    static public int GetLength(int value)
    {
      return 0;
    }

    public string Description
    {
      get { return null;}
    }

    /// <summary>
    /// Calling this() zero-fills every field first, since a struct constructor must assign all
    /// fields before it returns.
    /// </summary>
    public RecordEntry(byte level, string description, Metadata.ItemTag tag) : this()
    {

    }

    public override string ToString()
    {

      return null;
    }
  }
}
