/*
 * Starts BoardStandIn.dll with a COM number, waits for a COM{port} file in the output directory,
 * and on Dispose kills the process and deletes that file. The assembly runs its tests one at a
 * time, so fixtures never overlap.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MrEModuleSdk.Tests;

/// <summary>
/// Runs the board stand-in (stubs/BoardStandIn) on its own COM number for one test class, and stops it after.
/// </summary>
public abstract class BoardStandInFixture : IDisposable
{
    private readonly Process _process;

    protected BoardStandInFixture(int port)
    {
        Port = port;
        var link = Path.Combine(AppContext.BaseDirectory, $"COM{port}");
        _process = Process.Start(new ProcessStartInfo("dotnet", $"BoardStandIn.dll {port}")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        })!;
        // Polls at most 100 times, 100 ms apart, so about 10 s; if the file never appears, the
        // constructor simply goes on.
        for (var wait = 0; wait < 100 && !File.Exists(link); wait++) Thread.Sleep(100);
        Directory.SetCurrentDirectory(AppContext.BaseDirectory);
    }

    public int Port { get; }

    public void Dispose()
    {
        _process.Kill();
        _process.WaitForExit();
        File.Delete(Path.Combine(AppContext.BaseDirectory, $"COM{Port}"));
    }
}
