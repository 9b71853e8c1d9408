// Stand-in for System.Diagnostics.Process.Start(url) under Mono, whose shell execute cannot open a
// URL here: it throws "Cannot find the specified file", which ends the program. Compiled into
// Configurator only when the build is not on Windows, and declared in the global namespace so that
// NetworkComponent's unqualified Process binds to it ahead of System.Diagnostics. It hands the
// address to xdg-open, the desktop's own way of opening it.
internal static class Process
{
    public static System.Diagnostics.Process Start(string fileName) =>
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open", $"\"{fileName}\"") { UseShellExecute = false });
}
