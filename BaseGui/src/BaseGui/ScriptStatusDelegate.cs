namespace BaseGui
{
    /// <summary>
    /// Progress of a script step, called on the thread that runs the step. status is a line for
    /// the user (an empty status leaves the shown one unchanged), step is the step's index in its
    /// script, and result is empty while the step runs and holds its outcome ("Done", "Cancelled"
    /// or the reason it failed) when it ends.
    /// </summary>
    public delegate void ScriptStatusDelegate(string status, int step, string result);
}
