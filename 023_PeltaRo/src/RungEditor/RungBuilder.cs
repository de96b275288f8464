namespace RungEditor
{
    /// <summary>Builds the rungs of a ladder program; read by the table readers.</summary>
    internal class RungBuilder
    {
    }

    /// <summary>The kind of data an exporter gives.</summary>
    internal enum DataType2
    {
    }

    /// <summary>Something that gives its data as numbered sections of bytes.</summary>
    internal interface IExportable
    {
        DataType2 Type { get; }

        ControlHandle ReadSection(int a, out byte[] b);
    }
}

/// <summary>Handle a native-style read or check hands back (default when nothing was opened).</summary>
internal struct ControlHandle
{
}
