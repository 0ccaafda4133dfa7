/*
 * Checks the launcher's dialogs and its small menu strip, each in a child process with an empty
 * registry. Open, MenuItem, Buttons, Toolbar and ComPortSetStarted come from LauncherTests. Menu
 * items are clicked inside Ui.Handling, whose callback gets each window that opens and answers it.
 * The list it returns is compared with the expected titles or messages. Private layout and
 * hit-test methods are called by reflection so that exact pixel positions can be checked.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalroTix;
using Microsoft.Win32;
using Xunit;
using static LauncherTests;

public class DialogTests
{
    /// <summary>
    /// The text expected when a Help button finds no help file to start.
    /// </summary>
    const string StartExeErr = "The program could not be started. Check that it is installed.";

    static CheckBox Box(Form dialog, string caption)
    {
        // Found by caption, because the tests name modules by their menu text.
        return Ui.Find<CheckBox>(dialog, c => c.Text == caption);
    }

    static RadioButton Radio(Form dialog, string name)
    {
        return Ui.Named<RadioButton>(dialog, name);
    }

    [Fact]
    public void SelectMenuOkAppliesTheTicksAndCancelChangesNothing()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        ToolStripItem select = MenuItem(form, 0, "Select Menu...");
        // Both modules start ticked. Unticking the data module and pressing OK must hide launcher
        // button 0 and uncheck toolbar button 0.
        var seen = Ui.Handling(() => select.PerformClick(), d =>
        {
            Assert.True(Box(d, "TR-7xU Data").Checked);
            Assert.True(Box(d, "Communication Port Settings").Checked);
            Box(d, "TR-7xU Data").Checked = false;
            Ui.Press("OK")(d);
        });
        Assert.Equal(new[] { "Select Menu" }, seen);
        Assert.False(Buttons(form)[0].Visible);
        Assert.False(((ToolStripButton)Toolbar(form).Items[0]).Checked);

        // Cancel must discard both changes: button 0 stays hidden, button 1 stays visible, and the
        // launcher is enabled again.
        Ui.Handling(() => select.PerformClick(), d =>
        {
            Assert.False(Box(d, "TR-7xU Data").Checked);
            Box(d, "TR-7xU Data").Checked = true;
            Box(d, "Communication Port Settings").Checked = false;
            Ui.Press("Cancel")(d);
        });
        Assert.False(Buttons(form)[0].Visible);
        Assert.True(Buttons(form)[1].Visible);
        Assert.True(form.Enabled);
    }

    [Fact]
    public void SelectMenuPlacesGraphsAboveTheSeparatorAndDevicesBelowInTwoColumns()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        // Constructed but not shown, so its layout can be read and its private fields set.
        SelectMenuDlg dialog = new SelectMenuDlg(form);
        CheckBox graph = Box(dialog, "TR-7xU Data");
        CheckBox device = Box(dialog, "Communication Port Settings");
        Label separator = Ui.Find<Label>(dialog, l => l.Name == "label1");
        Assert.Equal(graph.Left, device.Left);
        Assert.True(graph.Top < separator.Top && separator.Top < device.Top);

        // Even and odd row counts: the first half (rounded up) fills the left column.
        MethodInfo graphPos = typeof(SelectMenuDlg).GetMethod("GetGraphMenuPos", BindingFlags.Instance | BindingFlags.NonPublic);
        foreach (int[] rows in new[] { new[] { 4, 2 }, new[] { 5, 3 } })
        {
            // m_graphCount is set to 4, then 5, and m_graphBufHSize to 2, then 3. Index rows[1] -
            // 1 is then the last one on the left, and rows[1] the first one on the right.
            typeof(SelectMenuDlg).GetField("m_graphCount", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, rows[0]);
            typeof(SelectMenuDlg).GetField("m_graphBufHSize", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, rows[1]);
            Point last = (Point)graphPos.Invoke(dialog, new object[] { rows[1] - 1 });
            Point next = (Point)graphPos.Invoke(dialog, new object[] { rows[1] });
            Assert.Equal(graph.Location, (Point)graphPos.Invoke(dialog, new object[] { 0 }));
            Assert.Equal(graph.Left, last.X);
            // The first item on the right sits 220 pixels right of item 0, on the same row.
            Assert.Equal(new Point(graph.Left + 220, graph.Top), next);
        }
        dialog.Dispose();
    }

    [Fact]
    public void DateFormatShowsTheStoredFormatAndOnlyOkStoresTheChoice()
    {
        if (Child.Relaunched(this)) return;
        // DMY is stored before the launcher opens, so the dialog must show it selected.
        new CommonAplInfo().SetDateFormat((int)JalroTix.DateFormat.DMY);
        JalroTix.Form1 form = Open();
        ToolStripItem item = MenuItem(form, 1, "Date Format...");
        var seen = Ui.Handling(() => item.PerformClick(), d =>
        {
            Assert.True(Radio(d, "RadioBtnDMY").Checked);
            Radio(d, "RadioBtnMDY").Checked = true;
            Ui.Press("OK")(d);
        });
        Assert.Equal(new[] { "Date Format" }, seen);
        // -1 is no DateFormat value, so getting MDY back proves a value was stored.
        int format = -1;
        new CommonAplInfo().GetDateFormat(ref format);
        Assert.Equal((int)JalroTix.DateFormat.MDY, format);

        Ui.Handling(() => item.PerformClick(), d =>
        {
            Assert.True(Radio(d, "RadioBtnMDY").Checked);
            Radio(d, "RadioBtnDMY").Checked = true;
            Ui.Press("Cancel")(d);
        });
        // After Cancel, MDY is still stored even though DMY was clicked.
        new CommonAplInfo().GetDateFormat(ref format);
        Assert.Equal((int)JalroTix.DateFormat.MDY, format);
        Assert.True(form.Enabled);
    }

    [Fact]
    public void TheDialogsHelpButtonsWarnWhenTheHelpFileIsMissing()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        // Each dialog's Help button must show the same error once, answered with OK.
        foreach (Form dialog in new Form[] { new DateFormatDlg(), new SelectMenuDlg(form) })
        {
            dialog.Show();
            var seen = Ui.Handling(() => Ui.Press("Help")(dialog), Ui.Press("OK"));
            Assert.Equal(new[] { StartExeErr }, seen);
            dialog.Dispose();
        }
    }

    [Fact]
    public void VersionInformationIsSizedToItsBitmap()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        Size client = Size.Empty;
        var seen = Ui.Handling(() => MenuItem(form, 2, "Version Information").PerformClick(), d =>
        {
            client = d.ClientSize;
            // The client area must match the background bitmap, which the test requires to be 320
            // by 160.
            Assert.Equal(d.BackgroundImage.Size, client);
            d.Close();
        });
        Assert.Equal(new[] { "Version Information" }, seen);
        Assert.Equal(new Size(320, 160), client);
    }

    [Fact]
    public void GetNewVersionStartsTheUpdateToolWhenItIsThere()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        // An executable script with the update tool's name, placed in the start-up folder, marks
        // its run by touching a file. The menu item must start it and show no message.
        string tool = Path.Combine(Application.StartupPath, "TdUpdateTool.exe");
        string mark = Path.GetTempFileName();
        File.Delete(mark);
        File.WriteAllText(tool, "#!/bin/sh\ntouch " + mark + "\n");
        try
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x " + tool) { UseShellExecute = false }).WaitForExit();
            var seen = Ui.Handling(() => MenuItem(form, 2, "Get New Version").PerformClick());
            // The script runs as a separate process, so the test polls for the mark for up to 5 s.
            for (int i = 0; i < 100 && !File.Exists(mark); i++) Thread.Sleep(50);
            Assert.Empty(seen);
            Assert.True(File.Exists(mark));
        }
        finally
        {
            // Removed even when an assert fails, so the script does not stay in the start-up
            // folder.
            File.Delete(tool);
        }
    }

    static string Tip(Form strip)
    {
        // Reads the tip currently shown, through the private fields toolTip1 and tooltip_window.
        return ((Control)Ui.Field(Ui.Field(strip, "toolTip1"), "tooltip_window")).Text;
    }

    [Fact]
    public void SmallMenuShowsTipsStartsToolsGoesBackAndMoves()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        bool started = false;
        var seen = Ui.Handling(() => MenuItem(form, 1, "Small Menu").PerformClick(), strip =>
        {
            // The launcher is hidden while the strip is open.
            Assert.False(form.Visible);
            // (10,20) and (40,20) lie over the two module buttons. The top-row points near the
            // right edge give the back and exit tips.
            Ui.Mouse(strip, "MouseMove", 10, 20);
            Assert.Equal("TR-7xU Data", Tip(strip));
            Ui.Mouse(strip, "MouseMove", 40, 20);
            Assert.Equal("Communication Port Settings", Tip(strip));
            Ui.Mouse(strip, "MouseMove", strip.Width - 40, 8);
            Assert.Equal("Back to the main window", Tip(strip));
            Ui.Mouse(strip, "MouseMove", strip.Width - 12, 8);
            Assert.Equal("Exit", Tip(strip));

            // A press and release over the second button starts the port settings program.
            Ui.Mouse(strip, "MouseDown", 40, 20);
            Ui.Mouse(strip, "MouseUp", 40, 20);
            started = ComPortSetStarted();

            // Pressing on the right border and releasing after the cursor moved by (30,15) moves
            // the strip by the same amount.
            Point at = strip.Location;
            Cursor.Position = new Point(200, 200);
            Ui.Mouse(strip, "MouseDown", strip.Width - 3, 20);
            Cursor.Position = new Point(230, 215);
            Ui.Mouse(strip, "MouseUp", strip.Width - 3, 20);
            Assert.Equal(new Point(at.X + 30, at.Y + 15), strip.Location);

            // Pressing the back area closes the strip and shows the launcher, which the asserts
            // after the handler check.
            Ui.Mouse(strip, "MouseDown", strip.Width - 40, 8);
        });
        Assert.Equal(new[] { "Small Menu" }, seen);
        Assert.True(started);
        Assert.True(form.Visible);
        Assert.True(form.Enabled);
    }

    [Fact]
    public void SmallMenuExitEndsTheLauncherAndTheNextStartOpensTheStrip()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        // Pressing the exit area ends the launcher. DoEvents runs the queued messages before
        // IsDisposed is checked.
        Ui.Handling(() => MenuItem(form, 1, "Small Menu").PerformClick(), strip => Ui.Mouse(strip, "MouseDown", strip.Width - 12, 8));
        Application.DoEvents();
        Assert.True(form.IsDisposed);
        // The small window kind was saved, so the next Open must show the strip first.
        Assert.Equal((int)WindowKind.WK_SMALLWINDOW, new AplInfo().GetWindowKind());

        Form shown = null;
        Ui.Handling(() => form = Open(), strip =>
        {
            shown = strip;
            Ui.Mouse(strip, "MouseDown", strip.Width - 40, 8);
        });
        Assert.IsType<SmallMenuForm>(shown);
        // The strip opens at the launcher's location.
        Assert.Equal(form.Location, shown.Location);
        Assert.True(form.Visible);
    }

    [Fact]
    public void SmallMenuHitTestAtTheEdgesOfEachArea()
    {
        if (Child.Relaunched(this)) return;
        JalroTix.Form1 form = Open();
        SmallMenuForm strip = new SmallMenuForm(form);
        // Both methods are private and take a point in strip coordinates.
        MethodInfo id = typeof(SmallMenuForm).GetMethod("GetClickID", BindingFlags.Instance | BindingFlags.NonPublic);
        MethodInfo num = typeof(SmallMenuForm).GetMethod("GetBtnNum", BindingFlags.Instance | BindingFlags.NonPublic);
        Func<int, int, string> area = (x, y) => id.Invoke(strip, new object[] { new Point(x, y) }).ToString();
        int w = strip.Width, h = strip.Height;
        // The strip is 120 by 40, so w - 18 is x = 102.
        Assert.Equal(new Size(120, 40), strip.Size);

        // Exit covers x from w-18 to w-9 (102 to 111) and y up to 13. One pixel past either x
        // edge, or y = 14, is frame.
        Assert.Equal("exit_ID", area(w - 18, 13));
        Assert.Equal("exit_ID", area(w - 9, 0));
        Assert.Equal("frame_ID", area(w - 19, 8));
        Assert.Equal("frame_ID", area(w - 8, 8));
        Assert.Equal("frame_ID", area(w - 12, 14));
        // Back covers x from w-41 to w-35 (79 to 85), and w-42 and w-34 are frame.
        Assert.Equal("disp_ID", area(w - 41, 13));
        Assert.Equal("disp_ID", area(w - 35, 8));
        Assert.Equal("frame_ID", area(w - 42, 8));
        Assert.Equal("frame_ID", area(w - 34, 8));
        // A 5-pixel margin on every side is frame, and the buttons run from x = 6 to 59.
        Assert.Equal("frame_ID", area(20, 5));
        Assert.Equal("frame_ID", area(20, h - 5));
        Assert.Equal("frame_ID", area(5, 20));
        Assert.Equal("frame_ID", area(w - 5, 20));
        Assert.Equal("button_ID", area(6, 20));
        Assert.Equal("button_ID", area(59, 20));
        Assert.Equal("frame_ID", area(60, 20));

        // From x = 6, x 6 to 33 is button 0 and 34 starts button 1.
        Assert.Equal(0, num.Invoke(strip, new object[] { new Point(6, 20) }));
        Assert.Equal(0, num.Invoke(strip, new object[] { new Point(33, 20) }));
        Assert.Equal(1, num.Invoke(strip, new object[] { new Point(34, 20) }));
        Assert.Equal(1, num.Invoke(strip, new object[] { new Point(57, 20) }));
        strip.Dispose();
    }
}
