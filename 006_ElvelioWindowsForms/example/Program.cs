using System;
using System.Drawing;
using System.Windows.Forms;
using Elvelio.Windows.Forms;
using Elvelio.Windows.Forms.Validation;

// Example: a form of ValidationTextBoxes that check a required integer, a range, a comparison with
// another box and a regular expression. Leaving a box checks it: the ErrorProvider marks a box in
// error, and the line at the bottom shows the error text.
class ExampleForm : Form
{
    readonly ErrorProvider errors = new ErrorProvider();
    readonly Label status = new Label { Location = new Point(12, 190), Size = new Size(400, 40), ForeColor = Color.DarkRed };
    int row;

    ValidationTextBox Add(string itemName)
    {
        Controls.Add(new Label { Text = itemName, Location = new Point(12, 15 + row * 34), Size = new Size(140, 20) });
        ValidationTextBox box = new ValidationTextBox { Name = itemName, Location = new Point(160, 12 + row * 34), Size = new Size(220, 20) };
        row++;
        box.Validation.ItemName = itemName;
        box.Validation.ErrorProvider = errors;
        box.ValidationError += (s, e) => status.Text = box.Validation.ErrorMessage;
        box.Validated += (s, e) => status.Text = "";
        Controls.Add(box);
        return box;
    }

    public ExampleForm()
    {
        Text = "Validation example";
        ClientSize = new Size(420, 240);

        ValidationTextBox quantity = Add("Quantity");
        quantity.Validation.EnableRequiredFieldValidator = true;

        ValidationTextBox limit = Add("Upper limit");
        limit.Validation.EnableRangeValidator = true;
        limit.Validation.MinimumValue = "-60";
        limit.Validation.MaximumValue = "155";

        ValidationTextBox password = Add("Password");
        password.Validation.ValidationType = ValidationData.ValidationDataType.String;
        ValidationTextBox confirm = Add("Confirm password");
        confirm.Validation.ValidationType = ValidationData.ValidationDataType.String;
        confirm.Validation.EnableCompareValidator = true;
        confirm.Validation.ControlToCompare = password;
        confirm.Validation.CompareControlItemName = "Password";

        ValidationTextBox serial = Add("Serial number");
        serial.Validation.ValidationType = ValidationData.ValidationDataType.String;
        serial.Validation.EnableRegularExpressionValidator = true;
        serial.Validation.ValidationExpression = "^[0-9A-F]{8}$";

        Controls.Add(status);
        // A box in error keeps the focus, but the window can still be closed.
        FormClosing += (s, e) => e.Cancel = false;
    }

    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new ExampleForm());
    }
}
