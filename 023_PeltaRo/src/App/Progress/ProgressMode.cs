namespace App.Progress
{
    internal enum ProgressMode
    {
        Startup,
    }
}
