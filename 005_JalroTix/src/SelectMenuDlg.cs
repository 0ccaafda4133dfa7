/*
 * Builds a dialog with one check box per graph and device entry read through rXML. Graphs fill two
 * columns above a separator and devices fill two columns below it, and each box is ticked from the
 * host's display-state bytes. The constructor must count entries and derive row counts before
 * MyInitializeComponent, because every layout step depends on them. OK writes 1 or 0 per box back
 * to the host's mdlDisp and closes the dialog; Cancel closes without writing. Help opens a
 * compiled help file beside the executable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TeldeTo;

namespace JalroTix {
	public class SelectMenuDlg : System.Windows.Forms.Form {
		private int m_graphCount;
		private int m_machineCount;
		private int m_graphBufHSize;	// Graph列の縦の並び
		private int m_machineBufHSize;	// machine列の縦の並び

		private int m_MrgH;
		private int m_MrgW;

		readonly Form1 HostForm;
		/// <summary>
		/// Holds one byte per check box in global entry order: 0 means hidden and any other value
		/// means shown. It starts as the array returned by HostForm.mdlDisp.
		/// </summary>
		private byte[] m_mdlDispState;

		ReadXML_Data rXML = new ReadXML_Data(0, MyLocalizationInfo.culString,
			MyLocalizationInfo.oemString, MyLocalizationInfo.xmlName);

		private int DefMrgH = 15;
		private int DefMrgW = 25;
		private int DefSpH = 25;
		private int DefColumnW = 220;
		private int DefColumnH = 30;

		private CheckBox[] chkButton;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		private System.Windows.Forms.Button Helpbutton;

		private void chkButton_CheckedChanged (object sender, EventArgs e) {

		}

		// Constructor
		public SelectMenuDlg (Form1 host) {
			HostForm = host;
			m_mdlDispState = HostForm.mdlDisp;

			m_graphCount = rXML.GetGraphCount();
			m_machineCount = rXML.GetModuleCount();

			// Rows per column round up. For example, 5 graphs give 5 / 2 = 2, plus 1 for the
			// remainder, so 3 rows go on the left and 2 on the right.
			m_graphBufHSize = m_graphCount / 2;
			if ((m_graphCount % 2) != 0) m_graphBufHSize++;	// 奇数の場合は次の偶数数を採用する。

			m_machineBufHSize = m_machineCount / 2;
			if ((m_machineCount % 2) != 0) m_machineBufHSize++;	// 奇数の場合は次の偶数数を採用する。

			chkButton = new CheckBox[rXML.allCount];

			InitializeComponent();

			MyInitializeComponent();

			InitCheckState();
		}

		/// <summary>
		/// スモールメニューの各アイテムの表示位置を返す
		/// </summary>
		/// <param name="nID">ID番号</param>
		/// <returns>表示位置座標</returns>
		private Point GetGraphMenuPos (int nID) {
			// Indices below m_graphBufHSize fill the left column from the top, and the rest
			// restart at the top of the right column, 220 pixels further right. With 3 rows, nID 3
			// lands at X = m_MrgW + 220, Y = m_MrgH.
			Point ret = new Point();

			if (nID < m_graphBufHSize) {
				ret.X = m_MrgW;
				ret.Y = m_MrgH + DefColumnH * nID;
			} else {
				ret.X = m_MrgW + DefColumnW;
				ret.Y = m_MrgH + DefColumnH * (nID - m_graphBufHSize);
			}

			return ret;
		}

		/// <summary>
		/// Machineメニューの各アイテムの表示位置を返す
		/// </summary>
		/// <param name="nID">ID番号</param>
		/// <returns>表示位置座標</returns>
		private Point GetMachineMenuPos (int nID) {
			// nID is a global index, so nID - m_graphCount is the device's own number. Device rows
			// start below all graph rows plus a 25 pixel gap. With 5 graphs (3 rows) and 3 devices
			// (2 rows), nID 5 and 6 go left on rows 3 and 4. nID 7 goes right on row 3 - 2 + 2 =
			// 3, level with nID 5.
			Point ret = new Point();

			if (nID < (m_graphCount + m_machineBufHSize)) {
				ret.X = m_MrgW;
				ret.Y = m_MrgH + DefColumnH * (m_graphBufHSize + (nID - m_graphCount)) + DefSpH;
			} else {
				ret.X = m_MrgW + DefColumnW;
				ret.Y = m_MrgH + DefColumnH * (m_graphBufHSize - m_machineBufHSize + (nID - m_graphCount)) + DefSpH;
			}

			return ret;
		}

		private void MyInitializeComponent () {
			// Order matters here. InitCheckBtn sets m_MrgW and m_MrgH from groupBox1's position as
			// loaded from resources. The group box, separator and dialog sizes computed afterwards
			// all come from item positions that depend on those margins.
			this.SuspendLayout();

			InitCheckBtn();
			InitialGrpBox();
			InitialSepLine1();
			InitialDialogBox();
			InitialButton(groupBox1);

			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// チェックボックスの初期化
		/// </summary>
		private void InitCheckBtn () {
			m_MrgW = DefMrgW + groupBox1.Location.X;
			m_MrgH = DefMrgH * 3 + groupBox1.Location.Y;

			string[] allName = rXML.GetAllMenuName();
			// Only m_graphCount + m_machineCount boxes are created. allName must hold at least
			// that many names, in the same graph-then-device order.
			for (int ii = 0; ii < (m_graphCount + m_machineCount); ii++) {
				Point menuPos;
				if (ii < m_graphCount) {
					menuPos = GetGraphMenuPos(ii);
				} else {
					menuPos = GetMachineMenuPos(ii);
				}
				Point wkPos = new Point(menuPos.X, menuPos.Y);

				chkButton[ii] = new CheckBox();
				chkButton[ii].AutoSize = true;
				chkButton[ii].Location = new Point(wkPos.X, wkPos.Y);
				chkButton[ii].Name = allName[ii];
				chkButton[ii].Text = allName[ii];
				chkButton[ii].Size = new Size(DefColumnW, DefColumnH);

				this.Controls.Add(chkButton[ii]);
			}
		}

		/// <summary>
		/// 表示on/off情報を表示
		/// </summary>
		private void InitCheckState () {
			// Walks the host's array rather than the boxes, so mdlDisp must be no longer than the
			// number of boxes created. Any nonzero byte ticks its box.
			for (int ii = 0; ii < m_mdlDispState.Length; ii++) {
				if (m_mdlDispState[ii] == 0) {
					chkButton[ii].Checked = false;
				} else {
					chkButton[ii].Checked = true;
				}
			}
		}

		/// <summary>
		/// グループボックスの初期化
		/// </summary>
		private void InitialGrpBox () {

			//	グループボックスのメニュー表示
			Point pos = Location;
			Point pt1 = new Point(pos.X + DefMrgW, Location.Y + DefMrgH);
			// The last entry's position marks the bottom item row. The box spans two columns (440
			// pixels), and its height is that row's Y plus 60.
			Point pt2 = GetMachineMenuPos(m_graphCount + m_machineCount - 1);
			Size wsz = new Size(DefColumnW * 2, pt2.Y + DefMrgH * 4);

			groupBox1.Location = pt1;
			groupBox1.Size = wsz;
			groupBox1.SendToBack();
		}

		/// <summary>
		/// モジュール区切線の初期化
		/// </summary>
		private void InitialSepLine1 () {

			//	グループボックスの分割線描き
			Point pt = GetGraphMenuPos(m_graphBufHSize - 1);
			pt.X = DefMrgW;
			pt.Y = pt.Y + DefColumnH;

			// A Fixed3D label only 2 pixels high draws a sunken line one row below the last
			// left-column graph row, 6 pixels lower still. It spans the group box width less 25
			// pixels.
			Label label1 = new Label();
			label1.BorderStyle = BorderStyle.Fixed3D;
			label1.Location = new Point(groupBox1.Location.X + 12, pt.Y + 6);
			label1.Name = "label1";
			label1.Size = new Size(groupBox1.Width - DefMrgW, 2);
			label1.TabIndex = 1;
			label1.Text = "label1";

			this.Controls.Add(label1);
			label1.BringToFront();
		}

		private void InitialDialogBox () {
			// Width is always 5 + 2 * 25 + 2 * 220 = 495 pixels, whatever the item count. Height
			// is the last item row's Y plus 15 * 13 = 195, which leaves space below the group box
			// for the buttons.
			Point pt = GetMachineMenuPos(m_graphCount + m_machineCount - 1);
			Size wsz = new Size(/* 線 */5 + DefMrgW * 2 + DefColumnW * 2,
				pt.Y + DefMrgH * 13);
			this.Size = wsz;
		}

		/// <summary>
		/// ボタン配置
		/// </summary>
		private void InitialButton (GroupBox gb) {
			int width;
			int button_h;
			
			// The button row's Y is the group box height plus 30. OK is aligned with the box's
			// left edge, Cancel is centred on it and Help is right-aligned. Cancel and Help are
			// both placed using OK's width, so with the box at X 25 and 440 wide, Cancel sits at
			// 245 minus half of OK's width.
			Size wsz = gb.Size;
			width = wsz.Width / 2;
			
			wsz = gb.Size;
			button_h = wsz.Height + DefMrgH * 2;

			Point loc = new Point(gb.Location.X, button_h);
			OKbutton.Location = loc;

			loc = new Point(gb.Location.X + width - OKbutton.Width / 2, button_h);
			Cancelbutton.Location = loc;

			loc = new Point(gb.Location.X + gb.Size.Width - OKbutton.Width, button_h);
			Helpbutton.Location = loc;

			OKbutton.SendToBack();
			Cancelbutton.SendToBack();
			Helpbutton.SendToBack();
		}

		private void OKbutton_Click (object sender, EventArgs e) {
			// Every slot is read here, so all chkButton entries must have been created. The array
			// is assigned back through HostForm.mdlDisp so the host receives the result.
			for (int ii = 0; ii < chkButton.Length; ii++) {
				if (chkButton[ii].Checked) {
					m_mdlDispState[ii] = (byte)ModuleState.IS_ON;
				} else {
					m_mdlDispState[ii] = 0;
				}
			}
			HostForm.mdlDisp = m_mdlDispState;

			base.Close();
		}

		private void Cancelbutton_Click (object sender, EventArgs e) {
			base.Close();
		}

		private void Helpbutton_Click (object sender, EventArgs e) {
			bool bRet = false;
			MyResProperty resProperty = new MyResProperty();

			string HelpPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName)
				+ @"\" + "FenteViaRecorder.chm";

			// The warning appears both when the file is absent and when Process.Start returns
			// null, which it does when no new process was started.
			if (File.Exists(HelpPath)) {
				System.Diagnostics.Process p = System.Diagnostics.Process.Start(HelpPath);
				if (p != null) { bRet = true; p.Dispose(); }
			}

			if (bRet == false) MessageBox.Show(resProperty.GetProperty("StartExeErr"),
				rXML.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent () {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectMenuDlg));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.Helpbutton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = null;
			this.groupBox1.AccessibleName = null;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.Font = null;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// OKbutton
			// 
			this.OKbutton.AccessibleDescription = null;
			this.OKbutton.AccessibleName = null;
			resources.ApplyResources(this.OKbutton, "OKbutton");
			this.OKbutton.BackgroundImage = null;
			this.OKbutton.Font = null;
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.UseVisualStyleBackColor = true;
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.AccessibleDescription = null;
			this.Cancelbutton.AccessibleName = null;
			resources.ApplyResources(this.Cancelbutton, "Cancelbutton");
			this.Cancelbutton.BackgroundImage = null;
			this.Cancelbutton.Font = null;
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.UseVisualStyleBackColor = true;
			this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
			// 
			// Helpbutton
			// 
			this.Helpbutton.AccessibleDescription = null;
			this.Helpbutton.AccessibleName = null;
			resources.ApplyResources(this.Helpbutton, "Helpbutton");
			this.Helpbutton.BackgroundImage = null;
			this.Helpbutton.Font = null;
			this.Helpbutton.Name = "Helpbutton";
			this.Helpbutton.UseVisualStyleBackColor = true;
			this.Helpbutton.Click += new System.EventHandler(this.Helpbutton_Click);
			// 
			// SelectMenuDlg
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.Helpbutton);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.groupBox1);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectMenuDlg";
			this.ResumeLayout(false);
		}
	}
}
