/*
 * A modal dialog for choosing whether dates are shown month-day-year or day-month-year. On load it
 * reads the stored format number through CommonAplInfo and checks the matching radio button. OK
 * writes the chosen number back through the same object and closes the form, and Cancel closes
 * it without saving. The help button opens a compiled help file next to the executable. If that
 * file is missing, or no process is returned, it shows a localized warning titled with the text
 * from the XML data.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using TeldeTo;

namespace JalroTix
{
	/// <summary>
	/// DateFormatDlg の概要の説明です。
	/// </summary>
	public class DateFormatDlg : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox fmtMesGroupBox;
		private System.Windows.Forms.RadioButton RadioBtnMDY;
		private System.Windows.Forms.RadioButton RadioBtnDMY;
		private System.Windows.Forms.TextBox msgText;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		private System.Windows.Forms.Button Helpbutton;

		/// <summary>
		/// Used here only for the window title of the warning box shown by the help button.
		/// </summary>
		private ReadXML_Data rXML = new ReadXML_Data(0,MyLocalizationInfo.culString,
			MyLocalizationInfo.oemString,
			MyLocalizationInfo.xmlName);

		/// <summary>
		/// Supplies the localized "StartExeErr" warning text.
		/// </summary>
		MyResProperty resProperty = new MyResProperty();

        /// <summary>
        /// Both reads and writes the stored date format number, so load and OK share one source.
        /// </summary>
        CommonAplInfo cap = new CommonAplInfo();

		// This method is overridden.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Require designer support method.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateFormatDlg));
			this.fmtMesGroupBox = new System.Windows.Forms.GroupBox();
			this.RadioBtnDMY = new System.Windows.Forms.RadioButton();
			this.RadioBtnMDY = new System.Windows.Forms.RadioButton();
			this.msgText = new System.Windows.Forms.TextBox();
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.Helpbutton = new System.Windows.Forms.Button();
			this.fmtMesGroupBox.SuspendLayout();
			this.SuspendLayout();

			this.fmtMesGroupBox.AccessibleDescription = null;
			this.fmtMesGroupBox.AccessibleName = null;
			resources.ApplyResources(this.fmtMesGroupBox, "fmtMesGroupBox");
			this.fmtMesGroupBox.BackgroundImage = null;
			this.fmtMesGroupBox.Controls.Add(this.RadioBtnDMY);
			this.fmtMesGroupBox.Controls.Add(this.RadioBtnMDY);
			this.fmtMesGroupBox.Font = null;
			this.fmtMesGroupBox.Name = "fmtMesGroupBox";
			this.fmtMesGroupBox.TabStop = false;

			this.RadioBtnDMY.AccessibleDescription = null;
			this.RadioBtnDMY.AccessibleName = null;
			resources.ApplyResources(this.RadioBtnDMY, "RadioBtnDMY");
			this.RadioBtnDMY.BackgroundImage = null;
			this.RadioBtnDMY.Font = null;
			this.RadioBtnDMY.Name = "RadioBtnDMY";
			this.RadioBtnDMY.TabStop = true;
			this.RadioBtnDMY.UseVisualStyleBackColor = true;

			this.RadioBtnMDY.AccessibleDescription = null;
			this.RadioBtnMDY.AccessibleName = null;
			resources.ApplyResources(this.RadioBtnMDY, "RadioBtnMDY");
			this.RadioBtnMDY.BackgroundImage = null;
			this.RadioBtnMDY.Font = null;
			this.RadioBtnMDY.Name = "RadioBtnMDY";
			this.RadioBtnMDY.TabStop = true;
			this.RadioBtnMDY.UseVisualStyleBackColor = true;

			this.msgText.AccessibleDescription = null;
			this.msgText.AccessibleName = null;
			resources.ApplyResources(this.msgText, "msgText");
			this.msgText.BackgroundImage = null;
			this.msgText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.msgText.Font = null;
			this.msgText.Name = "msgText";
			this.msgText.ReadOnly = true;

			this.OKbutton.AccessibleDescription = null;
			this.OKbutton.AccessibleName = null;
			resources.ApplyResources(this.OKbutton, "OKbutton");
			this.OKbutton.BackgroundImage = null;
			this.OKbutton.Font = null;
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.UseVisualStyleBackColor = true;
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);

			this.Cancelbutton.AccessibleDescription = null;
			this.Cancelbutton.AccessibleName = null;
			resources.ApplyResources(this.Cancelbutton, "Cancelbutton");
			this.Cancelbutton.BackgroundImage = null;
			this.Cancelbutton.Font = null;
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.UseVisualStyleBackColor = true;
			this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);

			this.Helpbutton.AccessibleDescription = null;
			this.Helpbutton.AccessibleName = null;
			resources.ApplyResources(this.Helpbutton, "Helpbutton");
			this.Helpbutton.BackgroundImage = null;
			this.Helpbutton.Font = null;
			this.Helpbutton.Name = "Helpbutton";
			this.Helpbutton.UseVisualStyleBackColor = true;
			this.Helpbutton.Click += new System.EventHandler(this.Helpbutton_Click);

			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.Helpbutton);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.msgText);
			this.Controls.Add(this.fmtMesGroupBox);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DateFormatDlg";
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.fmtMesGroupBox.ResumeLayout(false);
			this.fmtMesGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// コンストラクタ
		public DateFormatDlg()
		{
			InitializeComponent();
		}

		// FormLoad関数
		private void OnFormLoad(object sender, System.EventArgs e)
		{
            // Stays 0 unless GetDateFormat writes a value through the ref argument.
            int formatNo = 0;

            cap.GetDateFormat(ref formatNo);
            // A number matching neither enum member leaves both radio buttons unchecked.
            switch (formatNo)
            {
                case (int)DateFormat.MDY:
                    RadioBtnMDY.Checked = true;
                    break;

                case (int)DateFormat.DMY:
                    RadioBtnDMY.Checked = true;
                    break;

                default:
                    break;
            }
		}

		// OKButton
		private void OKbutton_Click(object sender, System.EventArgs e)
		{
            // If neither radio button is checked, this 0 is what gets stored.
            int DateFormatNum = 0;

            // 日付書式決定。
            if (RadioBtnMDY.Checked == true)
            {
                DateFormatNum = (int)DateFormat.MDY;
            }
            else
            {
                if (RadioBtnDMY.Checked == true)
                {
                    DateFormatNum = (int)DateFormat.DMY;
                }
            }

			cap.SetDateFormat(DateFormatNum);

			// Closing the form ends the modal ShowDialog call, so the caller resumes after this.
			this.Close();
		}

		// Cancelbutton
		private void Cancelbutton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		// Helpbutton
		private void Helpbutton_Click(object sender, System.EventArgs e)
		{
			bool startFlag = false;
			// Get current directory path
			string exePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
			// Get Help.exe full path.
			string fullPath = exePath + "\\FenteViaRecorder.chm";

			// Process.Start on a .chm path opens it with its associated program.
			if (System.IO.File.Exists(fullPath))
			{
				Process myProc = System.Diagnostics.Process.Start(fullPath);
				
				// A null result means no new process was started, and it is treated the same as a
				// missing file.
				if (myProc != null)
				{
					 startFlag = true;
					 myProc.Dispose();
				}
			}

			if (startFlag == false)
			{
				System.Windows.Forms.MessageBox.Show(resProperty.GetProperty("StartExeErr"),
					rXML.GetTitle(),System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}
	}
}
