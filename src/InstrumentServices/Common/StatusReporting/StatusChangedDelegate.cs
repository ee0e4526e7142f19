namespace Keysight.InstrumentServices.Common.StatusReporting
{
    /// <summary>
    ///     Handler for a change of a reporter's state.
    /// </summary>
    /// <param name="notifier">Reporter whose state changes</param>
    /// <param name="newState">The new state</param>
    public delegate void StatusChangedDelegate(IStatusReporter notifier, ComponentState newState);
}
