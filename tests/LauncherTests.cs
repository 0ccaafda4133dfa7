/*
 * Drives the launcher window in-process through xunit facts. Each fact opens a Form1 with Open,
 * finds its module buttons, toolbar and menu items through the helpers, acts on them and asserts
 * the visible result. Saved state flows through AplInfo: tests either set it before Open, or
 * change the window and close it, then read it back from a fresh Form1 or AplInfo. Module starts
 * are detected by ComPortSetStarted, and dialogs are answered through Ui.Handling. Every fact
 * first calls Child.Relaunched and returns at once when it answers true.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JalroTix;
using Microsoft.Win32;
using Xunit;

public class LauncherTests
{
    /// <summary>
    /// The message box text shown when a module or help file cannot be started; the dialog tests
    /// compare each captured message to it exactly.
    /// </summary>
    const string StartExeErr = "The program could not be started. Check that it is installed.";

    // Opens the launcher as Program.Main does.
    internal static JalroTix.Form1 Open()
    {
        JalroTix.Form1 form = new JalroTix.Form1();
        form.Show();
        return form;
    }

    internal static MyButton[] Buttons(JalroTix.Form1 form)
    {
        return form.Controls.OfType<MyButton>().ToArray();
    }

    internal static ToolStrip Toolbar(JalroTix.Form1 form)
    {
        // MenuStrip derives from ToolStrip, so it is excluded here; Single throws unless exactly
        // one other ToolStrip sits directly on the form.
        return form.Controls.OfType<ToolStrip>().Single(t => !(t is MenuStrip));
    }

    internal static ToolStripItem MenuItem(JalroTix.Form1 form, int bar, string caption)
    {
        // bar indexes the top-level menus in the order File, Options, Help that the first fact
        // asserts; Single throws if no drop-down item, or more than one, has exactly this caption.
        return ((ToolStripMenuItem)form.MainMenuStrip.Items[bar]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == caption);
    }

    // Waits for a process started from ComPortSet.exe, stops it and says whether there was one.
    internal static bool ComPortSetStarted()
    {
        // Polls up to 100 times with 100 ms pauses, so a start is awaited for about ten seconds
        // before false is returned.
        for (int i = 0; i < 100; i++)
        {
            foreach (Process p in Process.GetProcesses())
            {
                string cmd = "";
                // The command line is read from the Linux /proc file system; a process that exits
                // meanwhile or cannot be read keeps an empty string and does not match.
                try { cmd = File.ReadAllText("/proc/" + p.Id + "/cmdline"); } catch (IOException) { } catch (UnauthorizedAccessException) { }
                // The match is on the full path under Application.StartupPath, so a ComPortSet.exe
                // started from another folder is not counted.
                if (cmd.Contains(Path.Combine(Application.StartupPath, "ComPortSet.exe")))
                {
                    // Killing the process lets a later call detect the next start rather than this
                    // one.
                    p.Kill();
                    return true;
                }
            }
            Thread.Sleep(100);
        }
        return false;
    }

    [Fact]
    public void StartBuildsTheWindowFromTheConfiguration()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        Assert.Equal("FenteVia Recorder", form.Text);
        Assert.Equal(new[] { "File", "Options", "Help" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
        // Two toolbar items, one per module button: Items[0] and Items[1] toggle buttons 0 and 1
        // in the facts below.
        Assert.Equal(2, Toolbar(form).Items.Count);
        Assert.True(Toolbar(form).Visible);
        Assert.All(Buttons(form), b => Assert.True(b.Visible));
    }

    [Fact]
    public void StartRestoresTheSavedState()
    {
        if (Child.Relaunched(this)) return;
        AplInfo ap = new AplInfo();
        // Stored before Open so that the new window picks it up: byte 0 hides module 0 and byte 1
        // shows module 1, and a toolbar value of 0 hides the toolbar.
        ap.SetDispModule(new byte[] { 0, 1 });
        ap.SetDispToolBar(0);
        // Arguments are width, height, x and y, as the size and location assertions below read
        // them.
        ap.SetWindowSize(400, 300, 50, 60);
        JalroTix.Form1 form = Open();
        Assert.False(Buttons(form)[0].Visible);
        Assert.True(Buttons(form)[1].Visible);
        Assert.False(Toolbar(form).Visible);
        Assert.Equal(new Size(400, 300), form.Size);
        Assert.Equal(new Point(50, 60), form.Location);
    }

    [Fact]
    public void AModuleStartsFromItsButtonAndItsMenuItem()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        // MyButton is clicked through Ui.Click while the menu item uses PerformClick; each route
        // must start ComPortSet.exe.
        Ui.Click(Buttons(form)[1]);
        Assert.True(ComPortSetStarted());
        MenuItem(form, 0, "Communication Port Settings").PerformClick();
        Assert.True(ComPortSetStarted());
    }

    [Fact]
    public void AMissingModuleGetsTheStartExeErrWarning()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        // Ui.Press answers the warning with OK; seen holding exactly one entry shows that the
        // click opened a single dialog.
        var seen = Ui.Handling(() => MenuItem(form, 0, "TR-7xU Data").PerformClick(), Ui.Press("OK"));
        Assert.Equal(new[] { StartExeErr }, seen);
    }

    [Fact]
    public void HelpItemsAreBoundByPositionAndWarnWhenTheirFileIsMissing()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        // Each Help item is clicked in turn, and each must produce the same single start warning.
        foreach (string item in new[] { "Help Topics", "Get New Version", "IrDA Help", "Driver Help", "Update Settings" })
        {
            var seen = Ui.Handling(() => MenuItem(form, 2, item).PerformClick(), Ui.Press("OK"));
            Assert.Equal(new[] { StartExeErr }, seen);
        }
    }

    [Fact]
    public void ToolbarTogglesHideAndShowModuleButtonsAndTheGridReflows()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        MyButton[] buttons = Buttons(form);
        Point second = buttons[1].Location;
        Toolbar(form).Items[0].PerformClick();
        Assert.False(buttons[0].Visible);
        // With button 0 hidden, button 1 moves into the first slot at Left 1; showing button 0
        // again must restore button 1's earlier location.
        Assert.Equal(1, buttons[1].Left);
        Toolbar(form).Items[0].PerformClick();
        Assert.True(buttons[0].Visible);
        Assert.Equal(second, buttons[1].Location);

    }

    [Fact]
    public void MovebuttonDropsAColumnWhenTheWidthLessTheMarginIsAMultipleOfAButton()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        MyButton[] buttons = Buttons(form);
        // Worked example with 100-pixel buttons: a width of 222 keeps both buttons on one row with
        // a 1-pixel gap, while 220 stacks button 1 one pixel below button 0.
        form.Width = 2 * buttons[0].Width + 22;
        Assert.Equal(buttons[0].Top, buttons[1].Top);
        Assert.Equal(buttons[0].Right + 1, buttons[1].Left);
        form.Width = 2 * buttons[0].Width + 20;
        Assert.Equal(buttons[0].Left, buttons[1].Left);
        Assert.Equal(buttons[0].Bottom + 1, buttons[1].Top);
    }

    [Fact]
    public void TheToolbarMenuItemHidesTheToolbarAndShrinksTheWindow()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        int height = form.Height;
        int toolbar = Toolbar(form).Height;
        MenuItem(form, 1, "Toolbar").PerformClick();
        Assert.False(Toolbar(form).Visible);
        // Hiding the toolbar reduces the form height by exactly the toolbar's height, and showing
        // it adds the same amount back.
        Assert.Equal(height - toolbar, form.Height);
        MenuItem(form, 1, "Toolbar").PerformClick();
        Assert.True(Toolbar(form).Visible);
        Assert.Equal(height, form.Height);
    }

    [Fact]
    public void ExitAndClosingSaveTheState()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        // Hides module 1 and then the toolbar, so the state saved on Exit differs from the
        // defaults in both respects.
        Toolbar(form).Items[1].PerformClick();
        MenuItem(form, 1, "Toolbar").PerformClick();
        form.Location = new Point(30, 40);
        // Exit must dispose the form and store the buttons, toolbar and location, which the next
        // Open reads back.
        MenuItem(form, 0, "Exit").PerformClick();
        Assert.True(form.IsDisposed);

        form = Open();
        Assert.True(Buttons(form)[0].Visible);
        Assert.False(Buttons(form)[1].Visible);
        Assert.False(Toolbar(form).Visible);
        Assert.Equal(new Point(30, 40), form.Location);
        // Closing with Close rather than Exit must also save the window; the size of the next Open
        // checks this.
        form.Size = new Size(250, 180);
        form.Close();

        form = Open();
        Assert.Equal(new Size(250, 180), form.Size);
    }

    [Fact]
    public void AplInfoLeavesTheDefaultsUntilSomethingIsStored()
    {
        if (Child.Relaunched(this)) return;
        AplInfo ap = new AplInfo();
        int w = 1, h = 2, x = 3, y = 4;
        byte[] disp = { 1, 1 };
        byte toolbar = 0;
        // When nothing is stored, the ref arguments keep the caller's values 1, 2, 3 and 4, and
        // disp keeps {1, 1}.
        ap.GetWindowSize(ref w, ref h, ref x, ref y);
        ap.GetDispModule(ref disp);
        ap.GetDispToolBar(ref toolbar);
        Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { w, h, x, y });
        Assert.Equal(new byte[] { 1, 1 }, disp);
        // The toolbar flag differs: it started at 0 yet comes back as TTS_ON, so this getter
        // writes its default.
        Assert.Equal((byte)TollBar_State.TTS_ON, toolbar);
        Assert.Equal((int)WindowKind.WK_LARGEWINDOW, ap.GetWindowKind());

        ap.SetWindowSize(10, 20, 30, 40);
        ap.SetDispModule(new byte[] { 0, 1 });
        ap.SetDispToolBar(0);
        ap.SetWindowKind((int)WindowKind.WK_SMALLWINDOW);
        // A fresh AplInfo must read back what the previous instance stored, so the values outlive
        // the object.
        ap = new AplInfo();
        ap.GetWindowSize(ref w, ref h, ref x, ref y);
        ap.GetDispModule(ref disp);
        ap.GetDispToolBar(ref toolbar);
        Assert.Equal(new[] { 10, 20, 30, 40 }, new[] { w, h, x, y });
        Assert.Equal(new byte[] { 0, 1 }, disp);
        Assert.Equal(0, toolbar);
        Assert.Equal((int)WindowKind.WK_SMALLWINDOW, ap.GetWindowKind());
    }
}
