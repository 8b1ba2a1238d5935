/*
 * Declares two Windows API imports: locking the workstation and setting the thread execution
 * state.
 */
using System.Runtime.InteropServices;

internal static class NativeMethods
{
    [DllImport("user32")]
    internal static extern bool LockWorkStation();

    [DllImport("kernel32")]
    internal static extern uint SetThreadExecutionState(uint esFlags);
}
