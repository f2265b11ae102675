// Stand-in for the host application's helper library: only the trace levels the options window lists.
namespace MetaVideoEditorEvolved.Helper
{
    /// <summary>
    /// The trace levels a user picks from.
    /// </summary>
    public enum TracerLevel
    {
        Off,
        Error,
        Warning,
        Info,
        Verbose
    }
}
