/*
 * Checks the collector library, the XML configuration reader and the form validation classes
 * directly, without opening the launcher window. The collector and XML facts first call
 * Child.Relaunched and return when it answers true, while the validation facts run in place.
 * Validation rules are built with Rules, which fixes the item name used in every message. They are
 * run with Check, which also proves that the error event, IsValid and the return value of
 * DoValidating agree.
 */
using System;
using System.Windows.Forms;
using Elvelio.Windows.Forms.Validation;
using Td5xFibCom_CS.dll;
using TeldeTo;
using Xunit;
using Type = Elvelio.Windows.Forms.Validation.ValidationData.ValidationDataType;

public class LibraryTests
{
    [Fact]
    public void Td5xReadsTheCollectorsInformationAndCurrentReading()
    {
        if (Child.Relaunched(this)) return;
        // Until the environment variables describe a collector, initialisation must fail.
        Assert.False(Td5xCom.Td5x_CS.TdTR50U_DLLInit());
        // These variables set the connection, firmware version and current reading that the later
        // calls report; they stay set for the rest of this process.
        Environment.SetEnvironmentVariable("STUB_COLLECTOR", "usb");
        Environment.SetEnvironmentVariable("STUB_FIRMWARE_VERSION", "258");
        Environment.SetEnvironmentVariable("STUB_NOW_DATA", "1234");
        Assert.True(Td5xCom.Td5x_CS.TdTR50U_DLLInit());
        Td5xCom.CGetTR50UInfo_Data info = new Td5xCom.CGetTR50UInfo_Data();
        Assert.True(Td5xCom.Td5x_CS.TdTR50U_GetTR50UInfo(info));
        // The device code is a fixed expected value, while the firmware version and reading come
        // back exactly as set in the environment.
        Assert.Equal(1091, info.m_DeviceCode);
        Assert.Equal(258, info.m_FirmwareVersion);
        Td5xCom.CGet5NowData_Data now = new Td5xCom.CGet5NowData_Data();
        Assert.True(Td5xCom.Td5x_CS.TdTR50U_Get5NowData_FibCom(now));
        Assert.Equal(1234, now.NowData);
    }

    [Fact]
    public void ReadXmlDataAnswersTheSameFromBothSources()
    {
        if (Child.Relaunched(this)) return;
        // Ids 0 and 1 select two configuration sources, and every answer must be identical for
        // both.
        foreach (int id in new[] { 0, 1 })
        {
            ReadXML_Data xml = new ReadXML_Data(id, "_English", "_FenteVia", "JalroTix");
            Assert.Equal("FenteVia Recorder", xml.GetTitle());
            // allCount 2 is the graph count 1 plus the module count 1, matching the two menu
            // names.
            Assert.Equal(new[] { 1, 1, 2 }, new[] { xml.GetGraphCount(), xml.GetModuleCount(), xml.allCount });
            Assert.Equal(new[] { "TR-7xU Data", "Communication Port Settings" }, xml.GetAllMenuName());
            Assert.Equal("ComPortSet.exe", xml.GetExeName(1));
            Assert.Equal("NORLERIARec_TR7xUTsr_Module", xml.GetClassName(0));
            // An empty command line, and the menu name for index 2 (one past the last entry), both
            // come back as empty strings rather than errors.
            Assert.Equal("", xml.GetCmdLine(1));
            Assert.Equal("", xml.GetMenuName(2));
            Assert.Equal(6, xml.GetTagCount("/root/argment_Menu_0/rangeName"));
            Assert.True(xml.GetDispToolBarFlag());
            Assert.Empty(xml.GetDefString("/root/nothing"));
        }
    }

    /// <summary>
    /// Every rule set gets ItemName Item, which is why each expected message begins with Item.
    /// </summary>
    static ValidationProperty Rules(Action<ValidationProperty> set)
    {
        ValidationProperty v = new ValidationProperty();
        v.ItemName = "Item";
        set(v);
        return v;
    }

    static string Check(ValidationProperty v, string text)
    {
        bool raised = false;
        // Reusing a ValidationProperty adds one more handler per call, but each handler sets only
        // its own local flag, so only this call's event is checked.
        v.ValidationError += (s, e) => raised = true;
        // DoValidating returns true on an error, so the event must fire and IsValid must be false
        // exactly then; ErrorMessage is empty for valid text.
        bool error = v.DoValidating(null, text);
        Assert.Equal(error, raised);
        Assert.Equal(!error, v.IsValid);
        return v.ErrorMessage;
    }

    [Fact]
    public void DoValidatingChecksRequiredAndType()
    {
        ValidationProperty required = Rules(v => v.EnableRequiredFieldValidator = true);
        Assert.Equal("Item is required.", Check(required, ""));
        // The default type is Integer, so 1.5 fails the type check once a validator is enabled.
        Assert.Equal("Item must be a value of type Integer.", Check(required, "1.5"));
        Assert.Equal("", Check(required, "15"));
        // With no validator enabled, both empty and non-numeric text pass.
        Assert.Equal("", Check(Rules(v => { }), ""));
        Assert.Equal("", Check(Rules(v => { }), "not a number"));
        // An empty required message makes DoValidating throw ArgumentNullException instead of
        // reporting an error.
        required.RequiredFieldErrorMessage = "";
        Assert.Throws<ArgumentNullException>(() => required.DoValidating(null, ""));
    }

    [Fact]
    public void DoValidatingComparesWithAControlOrAValue()
    {
        TextBox other = new TextBox { Text = "abc" };
        ValidationProperty withControl = Rules(v =>
        {
            v.ValidationType = Type.String;
            v.EnableCompareValidator = true;
            v.ControlToCompare = other;
            v.CompareControlItemName = "Other";
        });
        // The compared control's Text is read at validation time, and the message names it by
        // CompareControlItemName.
        Assert.Equal("Item must match Other.", Check(withControl, "abd"));
        Assert.Equal("", Check(withControl, "abc"));

        ValidationProperty withValue = Rules(v => { v.EnableCompareValidator = true; v.ValueToCompare = "10"; });
        Assert.Equal("Item must match 10.", Check(withValue, "11"));
        // With the default Integer type the comparison is numeric, so 010 equals 10.
        Assert.Equal("", Check(withValue, "010"));
    }

    [Fact]
    public void DoValidatingChecksTheRangeFromValuesOrControls()
    {
        ValidationProperty values = Rules(v => { v.EnableRangeValidator = true; v.MinimumValue = "-60"; v.MaximumValue = "155"; });
        Assert.Equal("Item must be between -60 and 155.", Check(values, "156"));
        Assert.Equal("Item must be between -60 and 155.", Check(values, "-61"));
        // The bounds are inclusive: 155 passes, while 156 and -61 fail.
        Assert.Equal("", Check(values, "155"));

        TextBox low = new TextBox { Text = "5" }, high = new TextBox { Text = "" };
        ValidationProperty controls = Rules(v =>
        {
            v.EnableRangeValidator = true;
            v.ControlToMinimum = low;
            v.MinimumControlItemName = "Low";
            v.ControlToMaximum = high;
            v.MaximumControlItemName = "High";
        });
        Assert.Equal("Item must be between Low and High.", Check(controls, "4"));
        // An empty maximum control sets no upper bound, so 400 passes; once the minimum is emptied
        // too, -400 passes.
        Assert.Equal("", Check(controls, "400"));
        low.Text = "";
        Assert.Equal("", Check(controls, "-400"));
    }

    [Fact]
    public void DoValidatingMatchesTheRegularExpression()
    {
        ValidationProperty serial = Rules(v =>
        {
            v.ValidationType = Type.String;
            v.EnableRegularExpressionValidator = true;
            v.ValidationExpression = "^[0-9A-F]{8}$";
        });
        // The pattern needs exactly eight characters from 0-9 and A-F, so 12G fails both on length
        // and on the G.
        Assert.Equal("Item is not in the required format.", Check(serial, "12G"));
        Assert.Equal("", Check(serial, "0123ABCD"));
    }

    [Fact]
    public void ValidationDataChecksTypesComparesAndRanges()
    {
        Assert.True(ValidationData.CheckType(Type.Integer, "-12"));
        Assert.False(ValidationData.CheckType(Type.Integer, "1.5"));
        Assert.True(ValidationData.CheckType(Type.Double, "1.5"));
        Assert.True(ValidationData.CheckType(Type.Currency, "12.50"));
        Assert.True(ValidationData.CheckType(Type.Date, "2026-12-18"));
        Assert.False(ValidationData.CheckType(Type.Date, "18th"));
        Assert.True(ValidationData.CheckType(Type.String, "anything"));

        // Integer comparison is numeric, so 10 equals 010 and 9 sorts before 10, while String
        // comparison puts 9 after 10.
        Assert.Equal(0, ValidationData.Compare(Type.Integer, "10", "010"));
        Assert.True(ValidationData.Compare(Type.Integer, "9", "10") < 0);
        Assert.True(ValidationData.Compare(Type.String, "9", "10") > 0);
        // If either side fails to parse, Compare returns -1, whichever side it is.
        Assert.Equal(-1, ValidationData.Compare(Type.Integer, "10", "ten"));
        Assert.Equal(-1, ValidationData.Compare(Type.Integer, "ten", "10"));

        Assert.True(ValidationData.RangeCheck(Type.Double, "1.5", "1", "2"));
        Assert.False(ValidationData.RangeCheck(Type.Double, "2.5", "1", "2"));
        // An empty bound is skipped, but an unparsable bound or value makes RangeCheck return
        // false.
        Assert.True(ValidationData.RangeCheck(Type.Integer, "-5", "", "2"));
        Assert.False(ValidationData.RangeCheck(Type.Integer, "1", "one", "2"));
        Assert.False(ValidationData.RangeCheck(Type.Integer, "one", "1", "2"));
    }
}
