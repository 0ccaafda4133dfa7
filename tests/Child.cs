using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The test host runs from the SDK's folder, so Application.StartupPath is not the programs' folder.
// A test that runs the programs' code starts its own body again in a child Mono process from the
// test output folder, with a fresh home folder and so an empty user registry.
static class Child
{
    static bool inChild;

    // In the test host: runs the calling test in a child process, fails with its error, and
    // returns true. In the child: returns false, so the test body runs.
    public static bool Relaunched(object fixture, [CallerMemberName] string test = null)
    {
        if (inChild) return false;
        string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(home);
        ProcessStartInfo psi = new ProcessStartInfo("mono",
            "\"" + new Uri(typeof(Child).Assembly.CodeBase).LocalPath + "\" " + fixture.GetType().FullName + " " + test);
        psi.UseShellExecute = false;
        psi.RedirectStandardError = true;
        psi.EnvironmentVariables["HOME"] = home;
        psi.EnvironmentVariables["MONO_IOMAP"] = "all";
        using (Process p = Process.Start(psi))
        {
            var error = p.StandardError.ReadToEndAsync();
            if (!p.WaitForExit(120000)) p.Kill();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, error.Result);
        }
        Directory.Delete(home, true);
        return true;
    }

    [STAThread]
    static int Main(string[] args)
    {
        inChild = true;
        Type type = typeof(Child).Assembly.GetType(args[0]);
        try
        {
            type.GetMethod(args[1]).Invoke(Activator.CreateInstance(type), null);
            return 0;
        }
        catch (TargetInvocationException e)
        {
            Console.Error.WriteLine(e.InnerException);
            return 1;
        }
        finally
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }
    }
}
