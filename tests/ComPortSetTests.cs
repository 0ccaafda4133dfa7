/*
 * Drives the ComPortSet dialog inside a child process with an empty user registry. Each test
 * stores a link kind and port, lists through environment variables which ports open and where the
 * collector answers, then opens Form1 and clicks buttons. Message boxes are answered through
 * Ui.Handling. Checks read the combo box, the panel colours, the registry values under the
 * Settings key and the four RegIni XML files in the start-up folder. The last tests call
 * MakeIniFile_XML, Form1.GetComKindName and RegXMLIni directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComPortSet;
using Microsoft.Win32;
using Xunit;

public class ComPortSetTests
{
    /// <summary>
    /// Open writes here and Stored reads back from here.
    /// </summary>
    const string SettingsKey = @"Software\NORLERIA CORPORATION\NORLERIA Recorder for Windows\Settings";

    // Stores the link kind (0 RS-232C, 1 USB) and port, sets the simulated machine, then opens the
    // dialog as Program.Main does.
    static Form1 Open(int kind, int port, string comPorts, string collector = null)
    {
        // Written before Form1 is created, so the new dialog opens with these values.
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
        {
            // Written as DWORDs, so the int cast in Stored unboxes them directly.
            key.SetValue("ComPort_Kind", kind, RegistryValueKind.DWord);
            key.SetValue("ComPort_Num", port, RegistryValueKind.DWord);
        }
        // A comma-separated list of port numbers: "" means no port opens, and a null collector
        // means none answers.
        Environment.SetEnvironmentVariable("STUB_COM_PORTS", comPorts);
        Environment.SetEnvironmentVariable("STUB_COLLECTOR", collector);
        // Fixes the language so the dialog shows the English texts that most asserts expect.
        ComPortSet.Program.m_LangString = "en-US";
        Form1 form = new Form1();
        form.Show();
        return form;
    }

    static int Stored(string name)
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SettingsKey))
        {
            // A key or value that was never written makes this throw, which fails the test.
            return (int)key.GetValue(name);
        }
    }

    static ComboBox Ports(Form1 form)
    {
        return Ui.Named<ComboBox>(form, "RS232CComNum_comboBox");
    }

    static string[] Listed(Form1 form)
    {
        return Ports(form).Items.Cast<string>().ToArray();
    }

    /// <summary>
    /// The answers go to the windows the click opens. The returned list holds one entry for each
    /// window, and the tests compare it with the expected message.
    /// </summary>
    static System.Collections.Generic.List<string> Click(Form1 form, string button, params Action<Form>[] answers)
    {
        return Ui.Handling(() => Ui.Named<Button>(form, button).PerformClick(), answers);
    }

    [Fact]
    public void OpenListsThePortsThatOpenAndSelectsTheStoredOne()
    {
        if (Child.Relaunched(this)) return;
        // Kind 0 is RS-232C, and port 3 is among the open ports 1 and 3, so it is selected and its
        // panel is highlighted.
        Form1 form = Open(0, 3, "1,3");
        Assert.True(form.RS232CRadioButton.Checked);
        Assert.Equal(new[] { "1", "3" }, Listed(form));
        Assert.Equal("3", Ports(form).Text);
        Assert.Equal(Color.MediumAquamarine, Ui.Named<Panel>(form, "RS232C_Panel").BackColor);
    }

    [Fact]
    public void AStoredPortThatIsNotListedFallsBackToTheFirst()
    {
        if (Child.Relaunched(this)) return;
        // Stored port 2 does not open, so the selection falls back to the first listed port, 1.
        Form1 form = Open(0, 2, "1,3");
        Assert.Equal("1", Ports(form).Text);
    }

    [Fact]
    public void AStoredCom8IsListedAmongCom1To8()
    {
        if (Child.Relaunched(this)) return;
        // 8 is the top of the low range: the COM9-and-up box stays clear and 8 is listed with 1.
        Form1 form = Open(0, 8, "1,8");
        Assert.False(Ui.Named<CheckBox>(form, "COM9Up_checkBox").Checked);
        Assert.Equal(new[] { "1", "8" }, Listed(form));
        Assert.Equal("8", Ports(form).Text);
    }

    [Fact]
    public void TheRadioButtonsSwitchColoursAndControls()
    {
        if (Child.Relaunched(this)) return;
        Form1 form = Open(0, 1, "1");
        // Each radio button highlights its own panel and resets the other to the window colour.
        // The port list is enabled only for RS-232C.
        form.USBRadioButton.PerformClick();
        Assert.Equal(Color.MediumAquamarine, Ui.Named<Panel>(form, "USB_panel").BackColor);
        Assert.Equal(SystemColors.Window, Ui.Named<Panel>(form, "RS232C_Panel").BackColor);
        Assert.False(Ports(form).Enabled);
        form.RS232CRadioButton.PerformClick();
        Assert.Equal(Color.MediumAquamarine, Ui.Named<Panel>(form, "RS232C_Panel").BackColor);
        Assert.True(Ports(form).Enabled);
    }

    [Fact]
    public void Com9OrHigherListsCom9To256AndClearingItProbesAgain()
    {
        if (Child.Relaunched(this)) return;
        Form1 form = Open(0, 1, "1,3");
        CheckBox com9 = Ui.Named<CheckBox>(form, "COM9Up_checkBox");
        com9.Checked = true;
        // Range(9, 248) is 9 through 256. They are listed even though only 1 and 3 open, and
        // auto-detect is off while the box is ticked.
        Assert.Equal(Enumerable.Range(9, 248).Select(n => n.ToString()), Listed(form));
        Assert.False(Ui.Named<Button>(form, "AutoFind_button").Enabled);
        // Clearing the box lists only the open ports again and re-enables auto-detect.
        com9.Checked = false;
        Assert.Equal(new[] { "1", "3" }, Listed(form));
        Assert.True(Ui.Named<Button>(form, "AutoFind_button").Enabled);
    }

    [Fact]
    public void AutoDetectFindsAnRs232cCollectorSavesItsPortAndTheNextStartShowsIt()
    {
        if (Child.Relaunched(this)) return;
        // USB and port 1 are stored while the collector answers on COM3, so the saved values
        // checked below can come only from auto-detect.
        Form1 form = Open(1, 1, "1,3", "rs232c:3");
        form.RS232CRadioButton.PerformClick();
        var seen = Click(form, "AutoFind_button", Ui.Press("Yes"));
        Assert.Contains("Set Communication Port to COM3?", seen.Single());
        Assert.True(form.IsDisposed);
        Assert.Equal(0, Stored("ComPort_Kind"));
        Assert.Equal(3, Stored("ComPort_Num"));
        // All four XML files must carry the same link kind and port.
        foreach (string file in new[] { "RegIniTR5.xml", "RegIniRTR5.xml", "RegIniTR5S.xml", "RegIniTR57.xml" })
        {
            string xml = File.ReadAllText(Path.Combine(Application.StartupPath, file));
            Assert.Contains("<Comport_Kind>RS232C</Comport_Kind><Comport_Num>3</Comport_Num>", xml);
        }

        // A second Form1 in the same process reads the saved values, as the next start would.
        form = new Form1();
        form.Show();
        Assert.True(form.RS232CRadioButton.Checked);
        Assert.Equal("3", Ports(form).Text);
    }

    [Fact]
    public void AutoDetectFindsAUsbCollectorAndSavesUsb()
    {
        if (Child.Relaunched(this)) return;
        // Here RS-232C is stored and the collector is on USB, so kind 1 afterwards proves the
        // save.
        Form1 form = Open(0, 1, "1", "usb");
        form.USBRadioButton.PerformClick();
        var seen = Click(form, "AutoFind_button", Ui.Press("Yes"));
        Assert.Contains("Set Communication Port to USB?", seen.Single());
        Assert.Equal(1, Stored("ComPort_Kind"));
        Assert.Contains("<Comport_Kind>USB</Comport_Kind>", File.ReadAllText(Path.Combine(Application.StartupPath, "RegIniTR5.xml")));
    }

    [Fact]
    public void AutoDetectAnsweredNoKeepsTheDialogOpenAndTheStoredKind()
    {
        if (Child.Relaunched(this)) return;
        Form1 form = Open(1, 1, "1,3", "rs232c:3");
        form.RS232CRadioButton.PerformClick();
        // No must leave kind 1 stored even though RS-232C was found.
        Click(form, "AutoFind_button", Ui.Press("No"));
        Assert.False(form.IsDisposed);
        Assert.Equal(1, Stored("ComPort_Kind"));
    }

    [Fact]
    public void AutoDetectReportsTr30ModeAndNothingFoundAndSavesNothing()
    {
        if (Child.Relaunched(this)) return;
        // In tr30 mode the collector draws a notice instead of the port question.
        Form1 form = Open(0, 1, "1,3", "tr30:3");
        var seen = Click(form, "AutoFind_button", Ui.Press("OK"));
        Assert.Equal("RTR-500DCをRTR-57モードに切り替えてご使用ください。", seen.Single());
        // With no collector the second search finds nothing, and neither search changes the stored
        // port 1.
        Environment.SetEnvironmentVariable("STUB_COLLECTOR", null);
        seen = Click(form, "AutoFind_button", Ui.Press("OK"));
        Assert.StartsWith("Could not find DataCollector.", seen.Single());
        Assert.False(form.IsDisposed);
        Assert.Equal(1, Stored("ComPort_Num"));
    }

    [Fact]
    public void SetSavesTheChosenLinkAndPort()
    {
        if (Child.Relaunched(this)) return;
        // Set saves what the form shows: RS-232C and port 3 replace the stored kind 1, and the
        // dialog closes after OK.
        Form1 form = Open(1, 1, "1,3");
        form.RS232CRadioButton.PerformClick();
        Ports(form).SelectedItem = "3";
        var seen = Click(form, "Set_button", Ui.Press("OK"));
        Assert.Equal("Communication port has been set to COM3", seen.Single());
        Assert.Equal(0, Stored("ComPort_Kind"));
        Assert.Equal(3, Stored("ComPort_Num"));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void SetWithNoPortOpenSaysSoAndStoresPort1()
    {
        if (Child.Relaunched(this)) return;
        // With no port open, Set says so and stores port 1 instead of the stored 4.
        Form1 form = Open(0, 4, "");
        var seen = Click(form, "Set_button", Ui.Press("OK"));
        Assert.StartsWith("No Possible COM Ports.", seen.Single());
        Assert.Equal(0, Stored("ComPort_Kind"));
        Assert.Equal(1, Stored("ComPort_Num"));
    }

    [Fact]
    public void HelpHandsTheDialogsTopicToTheHelpViewer()
    {
        if (Child.Relaunched(this)) return;
        // The viewer is a shell script that writes its arguments to this file. MONO_HELP_VIEWER
        // names it, so the Help call can be read back.
        string args = Path.GetTempFileName();
        string viewer = Path.GetTempFileName();
        File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + args + "\n");
        // Deleted so that the file's reappearance shows the viewer has run.
        File.Delete(args);
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x " + viewer) { UseShellExecute = false }).WaitForExit();
        Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
        Form1 form = Open(1, 1, "1");
        Click(form, "Help_button");
        // The viewer runs as its own process, so the test polls for up to 100 × 50 ms = 5 s.
        for (int i = 0; i < 100 && !File.Exists(args); i++) Thread.Sleep(50);
        // The argument is the help file in the start-up folder, followed by "::" and the dialog's
        // topic page.
        Assert.Equal(Path.Combine(Application.StartupPath, "5Series_Eng.chm") + "::/HTML/ID_COMPORT_SET.htm", File.ReadAllText(args).Trim());
    }

    [Fact]
    public void RecordStartSettingsComeBackAtTheNextStart()
    {
        if (Child.Relaunched(this)) return;
        // The shared instance writes the three tables, and a new instance reads them back below as
        // the next start would.
        MakeIniFile_XML xml = MakeIniFile_XML.GetInstance();
        var tr5 = new Td5xFibCom_CS.dll.Td5xCom.CGet5HeaderData_Data();
        tr5.InitDef();
        tr5.RecStartTime = System.Text.Encoding.ASCII.GetBytes("202612181230000");
        xml.RecStartSettings_TR5(tr5);
        var tr5s = new Td5xFibCom_CS.dll.Td5xCom.CGet5sHeader_Data();
        tr5s.InitDef();
        tr5s.UserNameStr = "Freezer";
        // unchecked keeps the negative limit as its ushort bit pattern: -10 becomes 65526, and
        // -200 below becomes 65336.
        tr5s.LTempr = unchecked((ushort)-10);
        tr5s.ArmLED = 1;
        xml.RecStartSettings_TR5S(tr5s);
        var rtr5 = new Td5xFibCom_CS.dll.Td5xCom.CGetR5Header_Data();
        rtr5.InitDef();
        rtr5.LTempr = unchecked((ushort)-200);
        rtr5.UTempr = 300;
        xml.RecStartSettings_RTR5(rtr5);

        // A fresh instance instead of GetInstance, so the values can only come from what was
        // saved.
        MakeIniFile_XML next = new MakeIniFile_XML();
        Assert.Equal(tr5.RecStartTime, next.GetRecStartTableInfo_TR5.RecStartTime);
        Assert.Equal("Freezer", next.GetRecStartTableInfo_TR5S.UserNameStr);
        Assert.Equal(tr5s.LTempr, next.GetRecStartTableInfo_TR5S.LTempr);
        Assert.Equal(1, next.GetRecStartTableInfo_TR5S.ArmLED);
        Assert.Equal(rtr5.LTempr, next.GetRecStartTableInfo_RTR5.LTempr);
        Assert.Equal(300, next.GetRecStartTableInfo_RTR5.UTempr);
    }

    [Fact]
    public void OnlyTr50cAndRtr57cCountAsRs232c()
    {
        if (Child.Relaunched(this)) return;
        // Only the two C kinds give RS-232C; every other kind, NoPort included, gives USB.
        Form1 form = Open(1, 1, "");
        Assert.Equal(ComKindName.RS232C, form.GetComKindName(ComPortKind.TR50C));
        Assert.Equal(ComKindName.RS232C, form.GetComKindName(ComPortKind.RTR57C));
        foreach (ComPortKind usb in new[] { ComPortKind.RTR57U, ComPortKind.TR50U, ComPortKind.TR57DCi, ComPortKind.NoPort })
        {
            Assert.Equal(ComKindName.USB, form.GetComKindName(usb));
        }
    }

    [Fact]
    public void RegXMLIniStoresRtr57cAs0AndEveryOtherKindAs1()
    {
        if (Child.Relaunched(this)) return;
        RegXMLIni reg = RegXMLIni.GetInstance();
        // With nothing stored, RTR57U is read.
        Assert.Equal(ComPortKind.RTR57U, reg.ReadPortKind_Reg());
        reg.WritePortKind_Reg(ComPortKind.RTR57C);
        Assert.Equal(0, Stored("ComPort_Kind"));
        Assert.Equal(ComPortKind.RTR57C, reg.ReadPortKind_Reg());
        // Every kind except RTR57C is written as 1 and read back as RTR57U, so only the link kind
        // survives.
        foreach (ComPortKind kind in new[] { ComPortKind.RTR57U, ComPortKind.TR57DCi, ComPortKind.TR50C })
        {
            reg.WritePortKind_Reg(kind);
            Assert.Equal(1, Stored("ComPort_Kind"));
            Assert.Equal(ComPortKind.RTR57U, reg.ReadPortKind_Reg());
        }
    }
}
