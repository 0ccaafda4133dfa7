/*
 * Designer half of Form1: creates the dialog's controls, applies localized layout and text from
 * the form's resources, and wires the Load, Click and CheckedChanged events to the handlers in the
 * other half.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComPortSet {
/*! \class Form1 Form1.cs "Form1.cs"
    \brief Form1クラス
*/
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Container for designer components; it is disposed with the form when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 選択可能なCOMポートの表示状態
        /// </summary>
        bool[] m_DispState;

        /// <summary>
        /// 後処理を実行します
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、
        /// 破棄しない場合は false を指定します。
        /// </param>
        protected override void Dispose( bool disposing ) {
            // Only a true disposing argument releases the managed components; the base call always
            // runs, so the window and its controls are released too.
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager 
                resources = new System.ComponentModel.ComponentResourceManager(
                typeof(Form1));
            this.AutoFind_button = new System.Windows.Forms.Button();
            this.Set_button = new System.Windows.Forms.Button();
            this.Help_button = new System.Windows.Forms.Button();
            this.RS232CRadioButton = new System.Windows.Forms.RadioButton();
            this.RS232CComNum_comboBox = new System.Windows.Forms.ComboBox();
            this.USBRadioButton = new System.Windows.Forms.RadioButton();
            this.RS232C_Panel = new System.Windows.Forms.Panel();
            this.ComNum_panel = new System.Windows.Forms.Panel();
            this.Com_textBox = new System.Windows.Forms.TextBox();
            this.COM9Up_checkBox = new System.Windows.Forms.CheckBox();
            this.USB_panel = new System.Windows.Forms.Panel();
            this.RS232C_pictureBox = new System.Windows.Forms.PictureBox();
            this.USB_pictureBox = new System.Windows.Forms.PictureBox();
            this.SearchMes_textBox = new System.Windows.Forms.TextBox();
            this.RS232C_Panel.SuspendLayout();
            this.ComNum_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RS232C_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.USB_pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // AutoFind_button
            // 
            resources.ApplyResources(
                this.AutoFind_button, "AutoFind_button");
            this.AutoFind_button.Name = "AutoFind_button";
            this.AutoFind_button.UseVisualStyleBackColor = true;
            this.AutoFind_button.Click += 
                new System.EventHandler(this.AutoFind_button_Click);
            // 
            // Set_button
            // 
            resources.ApplyResources(this.Set_button, "Set_button");
            this.Set_button.Name = "Set_button";
            this.Set_button.UseVisualStyleBackColor = true;
            this.Set_button.Click += new System.EventHandler(this.Set_button_Click);
            // 
            // Help_button
            // 
            resources.ApplyResources(this.Help_button, "Help_button");
            this.Help_button.Name = "Help_button";
            this.Help_button.UseVisualStyleBackColor = true;
            this.Help_button.Click += new System.EventHandler(this.Help_button_Click);
            // 
            // RS232CRadioButton
            // 
            this.RS232CRadioButton.BackColor = System.Drawing.Color.DarkTurquoise;
            this.RS232CRadioButton.ForeColor = 
                System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.RS232CRadioButton, "RS232CRadioButton");
            this.RS232CRadioButton.Name = "RS232CRadioButton";
            this.RS232CRadioButton.TabStop = true;
            this.RS232CRadioButton.UseVisualStyleBackColor = false;
            // 
            // RS232CComNum_comboBox
            // 
            this.RS232CComNum_comboBox.DropDownStyle = 
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RS232CComNum_comboBox.FormattingEnabled = true;
            resources.ApplyResources(this.RS232CComNum_comboBox, 
                "RS232CComNum_comboBox");
            this.RS232CComNum_comboBox.Name = "RS232CComNum_comboBox";
            // 
            // USBRadioButton
            // 
            this.USBRadioButton.BackColor = System.Drawing.Color.DarkTurquoise;
            this.USBRadioButton.ForeColor = 
                System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.USBRadioButton, "USBRadioButton");
            this.USBRadioButton.Name = "USBRadioButton";
            this.USBRadioButton.TabStop = true;
            this.USBRadioButton.UseVisualStyleBackColor = false;
            this.USBRadioButton.CheckedChanged += 
                new System.EventHandler(this.USBRadioButton_CheckedChanged);
            // 
            // RS232C_Panel
            // 
            this.RS232C_Panel.BackColor = System.Drawing.SystemColors.Control;
            this.RS232C_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS232C_Panel.Controls.Add(this.ComNum_panel);
            this.RS232C_Panel.Controls.Add(this.COM9Up_checkBox);
            resources.ApplyResources(this.RS232C_Panel, "RS232C_Panel");
            this.RS232C_Panel.Name = "RS232C_Panel";
            // 
            // ComNum_panel
            // 
            this.ComNum_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ComNum_panel.Controls.Add(this.RS232CComNum_comboBox);
            this.ComNum_panel.Controls.Add(this.Com_textBox);
            resources.ApplyResources(this.ComNum_panel, "ComNum_panel");
            this.ComNum_panel.Name = "ComNum_panel";
            // 
            // Com_textBox
            // 
            this.Com_textBox.BackColor = System.Drawing.SystemColors.Control;
            this.Com_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Com_textBox, "Com_textBox");
            this.Com_textBox.Name = "Com_textBox";
            this.Com_textBox.ReadOnly = true;
            // 
            // COM9Up_checkBox
            // 
            resources.ApplyResources(this.COM9Up_checkBox, "COM9Up_checkBox");
            this.COM9Up_checkBox.Name = "COM9Up_checkBox";
            this.COM9Up_checkBox.UseVisualStyleBackColor = true;
            this.COM9Up_checkBox.CheckedChanged += 
                new System.EventHandler(this.COM9Up_checkBox_CheckedChanged);
            // 
            // USB_panel
            // 
            this.USB_panel.BackColor = System.Drawing.SystemColors.Control;
            this.USB_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.USB_panel, "USB_panel");
            this.USB_panel.Name = "USB_panel";
            // 
            // RS232C_pictureBox
            // 
            this.RS232C_pictureBox.BackColor = System.Drawing.Color.DarkTurquoise;
            this.RS232C_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.RS232C_pictureBox, "RS232C_pictureBox");
            this.RS232C_pictureBox.Name = "RS232C_pictureBox";
            this.RS232C_pictureBox.TabStop = false;
            // 
            // USB_pictureBox
            // 
            this.USB_pictureBox.BackColor = System.Drawing.Color.DarkTurquoise;
            this.USB_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.USB_pictureBox, "USB_pictureBox");
            this.USB_pictureBox.Name = "USB_pictureBox";
            this.USB_pictureBox.TabStop = false;
            // 
            // SearchMes_textBox
            // 
            this.SearchMes_textBox.BackColor = System.Drawing.Color.PowderBlue;
            this.SearchMes_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.SearchMes_textBox, "SearchMes_textBox");
            this.SearchMes_textBox.Name = "SearchMes_textBox";
            this.SearchMes_textBox.ReadOnly = true;
            this.SearchMes_textBox.TabStop = false;
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.Controls.Add(this.RS232C_Panel);
            this.Controls.Add(this.USB_panel);
            this.Controls.Add(this.SearchMes_textBox);
            this.Controls.Add(this.RS232CRadioButton);
            this.Controls.Add(this.USBRadioButton);
            this.Controls.Add(this.Help_button);
            this.Controls.Add(this.Set_button);
            this.Controls.Add(this.AutoFind_button);
            this.Controls.Add(this.RS232C_pictureBox);
            this.Controls.Add(this.USB_pictureBox);
            this.FormBorderStyle = 
                System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form1";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.onInitLoad);
            this.RS232C_Panel.ResumeLayout(false);
            this.ComNum_panel.ResumeLayout(false);
            this.ComNum_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RS232C_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.USB_pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button AutoFind_button;
        private System.Windows.Forms.Button Set_button;
        private System.Windows.Forms.Button Help_button;
        private System.Windows.Forms.ComboBox RS232CComNum_comboBox;
        private System.Windows.Forms.Panel RS232C_Panel;
        private System.Windows.Forms.Panel USB_panel;
        private System.Windows.Forms.TextBox Com_textBox;
        private System.Windows.Forms.CheckBox COM9Up_checkBox;
        private System.Windows.Forms.Panel ComNum_panel;
        private System.Windows.Forms.PictureBox RS232C_pictureBox;
        private System.Windows.Forms.PictureBox USB_pictureBox;
        private System.Windows.Forms.TextBox SearchMes_textBox;
        /// <summary>
        /// The two radio buttons are public while the other controls are private; both sit directly
        /// on the form, so checking one clears the other.
        /// </summary>
        public System.Windows.Forms.RadioButton USBRadioButton;
        public System.Windows.Forms.RadioButton RS232CRadioButton;
    }
}
