/*
 * A TextBox that owns a ValidationProperty and runs it whenever Windows Forms raises validation
 * for the box. The constructor creates a default ValidationProperty and subscribes to its
 * ValidationError, which the box re-raises as its own ValidationError with itself as sender.
 * Replacing the Validation property moves that subscription to the new object. OnValidating passes
 * the current Text to DoValidating and cancels the validation when a check fails.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;


namespace Elvelio.Windows.Forms
{
    /// <summary>
    /// 検証機能付きテキストボックス
    /// </summary>
    [ToolboxItemFilter("ValidationControls")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class ValidationTextBox : TextBox
    {
        /// <summary>
        /// 検証プロパティへの参照
        /// </summary>
        private Validation.ValidationProperty _validation;
        /// <summary>
        /// 検証エラーを検出したときに発生します。
        /// </summary>
        private event EventHandler ValidationErrorEvent;

        /// <summary>
        /// Created empty by InitializeComponent and disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ValidationTextBoxの新しいインスタンスを作成します。
        /// </summary>
        public ValidationTextBox()
        {
            InitializeComponent();

            // Created after InitializeComponent; designer code can later replace it through the
            // Validation property.
            _validation = new Validation.ValidationProperty();
            _validation.ValidationError += new EventHandler(OnValidationError);
        }

        /// <summary>
        /// 検証プロパティを取得または設定します。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Category("Validation"),
        Description("検証プロパティを取得または設定します。")]
        public Validation.ValidationProperty Validation
        {
            get { return _validation; }
            set 
            { 
                // Removing a newly built delegate works because delegates compare by target and
                // method, so the old object's handler is detached before the new object is stored.
                // Without this step, the old object would still raise this box's event.
                _validation.ValidationError -= new EventHandler(OnValidationError);
                _validation = value;
                _validation.ValidationError += new EventHandler(OnValidationError);
            }
        }


        /// <summary>
        /// エラーを検出したときに発生します。
        /// </summary>
        [Category("Validation"),
        Description("エラーを検出したときに発生します。")]
        public event EventHandler ValidationError
        {
            add { ValidationErrorEvent += value; }
            remove { ValidationErrorEvent -= value; }
        }

        /// <summary>
        /// ValidationErrorイベントを発生させます。
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnValidationError(EventArgs e)
        {
            if (this.ValidationErrorEvent != null)
                this.ValidationErrorEvent(this, e);
        }

        /// <summary>
        /// ValidationErrorイベントを発生させます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnValidationError(object sender, EventArgs e)
        {
            // Relays the ValidationProperty's event, replacing its sender with this text box.
            this.OnValidationError(e);
        }

        /// <summary>
        /// ValidatingイベントCancelEventArgsを発生させます。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(CancelEventArgs e)
        {
            // On failure the base OnValidating is skipped, so Validating handlers on the box do
            // not run, and under the default AutoValidate setting Cancel keeps focus on the box.
            if (_validation.DoValidating(this, this.Text))
            {
                e.Cancel = true;
            }
            else
            {
                // On success Cancel is reset and the standard Validating event is raised, so its
                // subscribers can still cancel.
                e.Cancel = false;
                base.OnValidating(e);
            }
        }




        /// <summary>
        /// components holds only the container created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the empty container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
