namespace App.Progress2
{
    internal enum ProgressMode
    {
        Startup,
    }
}
