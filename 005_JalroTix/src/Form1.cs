/*
 * Main launcher window: a menu strip built from XML, a toolbar of module toggles and a grid of
 * module buttons. The constructor first loads the saved module visibility bytes and toolbar flag,
 * and then builds the button array, toolbar and menus from them. m_mdlDispState is the shared
 * state: toolbar buttons flip its entries, Movebutton reads it to lay out the visible buttons in a
 * wrapping grid, and CloseFunc saves it. On load the form applies the toolbar visibility, lays out
 * the buttons and restores the saved size and position. If a small window was recorded, it then
 * switches to SmallMenuForm.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Collections;
using TeldeTo;

namespace JalroTix
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
        // myCulInfo は、CultureInfo 構造体をラップしているインスタンス。
        // クラス内のすべてのメソッドで使用するカルチャを指定。
        static MyCultureInfo myCulInfo = MyCultureInfo.GetInstance();

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Created at field initialization so InitToolStrip can fill it before InitializeComponent
		/// runs.
		/// </summary>
		private ToolStrip tStrip = new ToolStrip();

		private MenuStrip mStrip;

		private ReadXML_Data rXML = new ReadXML_Data(0,MyLocalizationInfo.culString,
				   MyLocalizationInfo.oemString,
				   MyLocalizationInfo.xmlName);

		MyResProperty resProperty = new MyResProperty();

		/// <summary>
		/// Button i, toolbar button Tag i and m_mdlDispState[i] all refer to the same module.
		/// </summary>
		private ButtonArray MyControlArray;

		AplInfo ap = new AplInfo();

		/// <summary>
		/// Decides whether the toolbar is shown. It also adds the toolbar height to the button
		/// offset in Movebutton and to the default height in InitWindowInfo, and it is saved as 1
		/// or 0 on close.
		/// </summary>
		bool m_dispToolbarFlag;

		/// <summary>
		/// One byte per module: 1 shows the module's button, and 0 hides it.
		/// </summary>
		public byte[] m_mdlDispState;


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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.SuspendLayout();
			 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Font = null;
			this.MaximizeBox = false;
            this.Name = "Form1";
			 
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.Resize += new System.EventHandler(this.OnFormResize); 
			 
			this.ResumeLayout(false);
		}

		// Default constructor.
		public Form1()
		{
			// These must run first: ButtonArray and InitToolStrip index m_mdlDispState, and
			// InitMenuStrip copies m_dispToolbarFlag into the toolbar menu check.
			GetModuleDispState();
			GetToolBarDispState();

			 // control button count
			this.MyControlArray = new ButtonArray(this,this.m_mdlDispState);
			 // Create Menu
			InitToolStrip();
			InitMenuStrip();

			InitializeComponent();

            this.Text = rXML.GetTitle();
			this.BackColor = System.Drawing.Color.Black;

			// Runs on every launch with argument "1" when the tool exists beside the executable;
			// the process is not waited on.
			Exec_InetUpdate();
		}

		private void InitMenuStrip()
		{
			int menuBarCount = 0;
			int i = 0;
			string rangeBase = "/root/argment_Menu_";
			// Bar names are read from argment_Menu_0, argment_Menu_1 and so on, stopping at the
			// first index whose path returns no entries. For example, three defined bars give
			// indices 0, 1 and 2.
			string rangeBaseName = rangeBase + menuBarCount.ToString() + "/menuBarName";
			
			ArrayList menuBarList = new ArrayList();
			while(true)
			{
				string[] xmlNameArray = rXML.GetDefString(rangeBaseName);
				if (xmlNameArray.Length == 0)
				{
					break;
				}
				// Only the first entry for each path becomes the bar caption.
				menuBarList.Add(xmlNameArray[0]);

				menuBarCount++;
				rangeBaseName = rangeBase + menuBarCount.ToString() + "/menuBarName";
			}
			string[] menuArray = (string[])menuBarList.ToArray( typeof( string ) );

			mStrip = new MenuStrip();
			foreach (string s in menuArray)
			{
				ToolStripMenuItem t = new ToolStripMenuItem();

				mStrip.Items.AddRange(new ToolStripItem[]{t});
				mStrip.Location = new System.Drawing.Point(0, 0);
				mStrip.Name = "menuStrip1";
				mStrip.Size = new System.Drawing.Size(284, 26);
				mStrip.TabIndex=0;
				mStrip.Text = "menuStrip1";
				
				t.Name = i.ToString() + "_ToolStripMenuItem";
				t.Size = new System.Drawing.Size(44, 21);
				t.Text = menuArray[i];
				// i is the bar index; MenuCustom gives bars 1 and 2 their special handlers based
				// on it.
				InitRangeMenu(ref t, i);
				i++;
			}
	
			this.Controls.Add(mStrip);
			this.MainMenuStrip = mStrip;
		}

		private void InitRangeMenu(ref ToolStripMenuItem mn, int menuBarNum)
		{
			// 区切り線判定要。
			int separator = 0;

			int menuCount = 0;
			string rangeBase = "/root/argment_Menu_";
			string rangeBaseName = rangeBase + menuBarNum.ToString() + "/rangeName";

			// Each rangeName entry becomes a drop-down item, and an empty string becomes a
			// separator.
			string[] rangeName = rXML.GetDefString(rangeBaseName);
			foreach (string rang in rangeName)
			{
				ToolStripMenuItem smn = new ToolStripMenuItem();
				smn.Name = rang + "ToolStripMenuItem";
				smn.Size = new System.Drawing.Size(152, 21);

				// Adds register
				if (rang != "")
				{
					smn.Text = rang;
					// Subtracting the separators gives the position among real items. For entries
					// "A", "", "B", item B gets index 1 even though it is the third entry.
					MenuCustom(ref smn, menuBarNum,menuCount-separator);
					mn.DropDownItems.Add(smn);
					// Every real item also gets this handler, attached after any handler from
					// MenuCustom, so that handler fires first on a click.
					smn.Click += new System.EventHandler(this.menuStrip_exe_Click);					
				}
				else
				{
					// It is to make register easy to see.
					ToolStripSeparator smnsp = new ToolStripSeparator();
					mn.DropDownItems.Add(smnsp);
					separator++;
				}
				menuCount++;
			}
	
		}

		private void MenuCustom(ref ToolStripMenuItem sMenu, int menuBarNum, int rngMenuCount)
		{
			// Actions are bound by position, not caption. Bar 1 item 0 opens the date format
			// dialog, item 1 toggles the toolbar and item 2 opens the small menu; bar 2 items 0 to
			// 5 open help, version, update, help files and the update settings. Reordering the XML
			// entries changes which caption does what.
			switch (menuBarNum)
			{
				case 1:
					if (rngMenuCount==0)
					{
						sMenu.Click += new System.EventHandler(this.menuStrip_dateformat_Click);
					}
					else if (rngMenuCount==1)
					{
						// The check starts from the saved flag; CheckOnClick flips it, and
						// CheckStateChanged then resizes the window.
						sMenu.Checked = m_dispToolbarFlag;
						sMenu.CheckOnClick = true;
						sMenu.CheckStateChanged += new System.EventHandler(this.menuStrip_disptoolbar_Click);
					}
					else if (rngMenuCount==2)
					{
						sMenu.Click += new System.EventHandler(this.menuStrip_dispicon_Click);
					}
					break;

				case 2:
					if (rngMenuCount==0)
					{
						sMenu.Click += new System.EventHandler(this.menuStrip_helptopic_Click);					
					}
					else if (rngMenuCount==1)
					{
						sMenu.Click += new System.EventHandler(this.menuStrip_helpverinfo_Click);					
					}
					else if (rngMenuCount==2)
					{
						sMenu.Click += new System.EventHandler(this.menuStrip_helpgetnewver_Click);
					}
					else if (rngMenuCount==3)
					{
						sMenu.Click += new System.EventHandler(this.menuStrip_irdahelp_Click);
					}
                    else if (rngMenuCount == 4)
                    {
                        sMenu.Click += new System.EventHandler(this.menuStrip_helprecognition_Click);
                    }
                    else if (rngMenuCount == 5)
                    {
                        sMenu.Click += new System.EventHandler(this.menuStrip_helpsetnewver_Click);
                    }
					break;

				default:
					break;
			}

		}

		private void InitToolStrip()
		{
			int counter = 0;	// counter
			//ToolStrip を生成。
			string[] imageName= this.rXML.GetSmallIcoPath();
			// One toolbar button per small-icon entry. counter serves both as the resource index
			// and as the Tag that indexes m_mdlDispState.
			foreach(string s in imageName)
			{
				ToolStripButton t = new ToolStripButton();
				t.CheckOnClick = true;
				// Image default display.
				t.DisplayStyle = ToolStripItemDisplayStyle.Image;
				// An empty entry leaves the button without an image.
				if (s.Length != 0)
				{
					// Resourceの文字列作成。
					string resBase = resProperty.GetProperty("Def_MyResource") + counter.ToString() + "_smallBmp";
					// Get current directory path
					string exePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
					// Resourceファイル読み込み。
					Assembly myAssembly = Assembly.LoadFrom(exePath  + @"\JalroTixBase.resources.dll");
					// The base name is the "Def_MyResource" property plus the index plus
					// "_smallBmp", and the bitmap is read by the name "smallBmp" plus the index.
					ResourceManager myResourcemgr = new ResourceManager(resBase , myAssembly);
					// Resourceから対象Iconを読み込む
					t.Image = (System.Drawing.Bitmap)myResourcemgr.GetObject("smallBmp"+counter.ToString());
				}
				t.Click += new System.EventHandler(this.tStripBtn_Click);
				this.tStrip.Items.Add(t);

				//初期状態、Checked Buttonの設定。
				if (m_mdlDispState[counter]==(int)ModuleState.IS_ON)
				{
					t.Checked = true;
				}

				// Tag holds a boxed int, which tStripBtn_Click unboxes with an (int) cast.
				t.Tag = counter++;
			}

			this.tStrip.Location = new System.Drawing.Point(44, 22);
			this.tStrip.Size = new System.Drawing.Size(372, 25);
			
			this.Controls.Add(tStrip);
		}

		private void InitWindowInfo()
		{
			// The toolbar height counts only while the toolbar is shown.
			int toolStripHei = 0;
			if (m_dispToolbarFlag)
			{
				toolStripHei = this.tStrip.Height;
			}

			// Form表示サイズ変更。

			// 横○個分
			int width = (this.MyControlArray[0].Width + 1) * this.MyControlArray.Count + 20; 
			// 縦○個分 + Window StatusBar分 + Windos枠分 + ボタン横分 
			int height = this.MyControlArray[0].Height + 1 + 
				this.mStrip.Height + toolStripHei + 40;
			// Form表示座標変更。

			int ptWidth = 100;
			int ptHeight = 100;

			// 記録したWindow情報取得。
			ap.GetWindowSize(ref width, ref height, ref ptWidth, ref ptHeight);

			// Form表示設定。
			System.Drawing.Size size = new System.Drawing.Size(width, height);
			System.Drawing.Point point = new System.Drawing.Point(ptWidth, ptHeight);

			this.Size = size;
			// デフォルトでは、Windowsが決めた自動的な位置で表示
			// メンバ変数の数値で最後に起動した場所へ移動。
			StartPosition = FormStartPosition.Manual;
			this.Location = point;
		}

		private void InitWindowKind()
		{
			AplInfo cap = new AplInfo();

			// When the recorded kind is small window, this form hides and SmallMenuForm runs
			// modally with this form passed in.
			if (cap.GetWindowKind()==(int)WindowKind.WK_SMALLWINDOW)
			{
				this.Hide();
				SmallMenuForm frmTip = new SmallMenuForm(this);
				frmTip.ShowDialog();
			}
		}

		private void GetModuleDispState()
		{
			// On the first call the array is null, so every module starts visible, with one byte
			// per rXML.allCount. GetDispModule then receives the array by ref.
			if (m_mdlDispState == null)
			{
				m_mdlDispState = new byte[rXML.allCount];
				// All Disp.
				for (int i=0;i<rXML.allCount;i++)
				{
					m_mdlDispState[i] = (byte)ModuleState.IS_ON;
				}
			}

			ap.GetDispModule(ref m_mdlDispState);

		}

		private void GetToolBarDispState()
		{
			byte TollBarDispFlag = 0;

			// ToolBarのoff固定判定。
			if (rXML.GetDispToolBarFlag() == true)
			{
				ap.GetDispToolBar(ref TollBarDispFlag);

				if (TollBarDispFlag == (byte)TollBar_State.TTS_OFF)
				{
					this.m_dispToolbarFlag = false;
				}
				else
				{
					this.m_dispToolbarFlag = true;
				}
			}
			else
			{
				this.m_dispToolbarFlag = false;
			}
		}

		private void OnFormResize(object sender, System.EventArgs e)
		{
			// Resize時の再配置。
			Movebutton((Control)sender);	
		}

		/// <summary>
		/// Setting this replaces the array that Movebutton, the toolbar handlers and CloseFunc all
		/// read.
		/// </summary>
		public byte[] mdlDisp
		{
			get
			{
				return this.m_mdlDispState;
			}

			set
			{
				this.m_mdlDispState = value;
			}
		}

		private void OnFormLoad(object sender, System.EventArgs e)
		{
			// 表示切替開始。
			DispToolStrip();
			Movebutton((Control)sender);

			InitWindowInfo();

			// GUI再起動対応。2005/11/18 
			InitWindowKind();
		}

		private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			CloseFunc();
		}

		private void menuStrip_exe_Click(object s, System.EventArgs e)
		{
            ProcessStart p = ProcessStart.GetInstance();
			// Item captions are matched by text; the index of a caption in this array is the
			// process number that gets started.
			string[] executeFunc = rXML.GetAllMenuName();

			for (int i = 0; i < executeFunc.Length; i++)
			{
				// 終了メニュー押下。
				if (s.ToString() == rXML.GetDefString("/root/argment_Menu_0/rangeName",(rXML.GetTagCount("/root/argment_Menu_0/rangeName")-1)))
				{
					// 終了前ファイル書き込み処理。
					CloseFunc();
					// プログラム終了。
					this.Dispose();
					return;
				}

				// ワイルドカードレジスタ判定。
				if (IsMenu(s.ToString())==false)
				{
					SelectMenuDlg selForm = new SelectMenuDlg(this);
					selForm.ShowDialog();

					// メニュー変更による、ボタン再配置。
					Movebutton(this);
					// Resynchronizes the toolbar checks with the module array after the dialog
					// closes.
					tStripBtn_State();
					break;
				}

				// 実行系メニュー判定。
				if (executeFunc[i] == s.ToString())
				{
					p.MyProcessStart(i);
                    break;
				}
			}
		}

		private void menuStrip_dispicon_Click(object s, System.EventArgs e)
		{
			// The main form stays hidden while SmallMenuForm runs modally.
			this.Hide();
			SmallMenuForm frmTip = new SmallMenuForm(this);
			frmTip.ShowDialog();
		}

		private void menuStrip_disptoolbar_Click(object s, System.EventArgs e)
		{
			// Window枠込みのWindows標準サイズ取得
			System.Drawing.Size newForm;
			// Width is kept, and only the height changes by the toolbar height. For example, 300
			// becomes 325 with a 25-pixel toolbar shown, or 275 when it is hidden.
			newForm = this.Size;

			// チェックによる、ツールバー表示制御と、ウィンドウサイズ。
			if ((((ToolStripMenuItem)s).Checked) == true)
			{
				// Change Display frag
				this.m_dispToolbarFlag = true;

				// Change Window size.
				newForm.Height = this.Size.Height + this.tStrip.Height;
				this.Size = newForm;
			}
			else
			{
				// Change Display frag
				this.m_dispToolbarFlag = false;

				// Change Window size.
				newForm.Height = this.Size.Height - this.tStrip.Height;
				this.Size = newForm;
			}

			// ツールバー表示部の変更。
			DispToolStrip();
			Movebutton(this);
		}

		private void menuStrip_dateformat_Click(object s, System.EventArgs e)
		{
			DateFormatDlg frmTip = new DateFormatDlg();
			frmTip.ShowDialog();
		}

		private void menuStrip_helptopic_Click(object s, System.EventArgs e)
		{
			ImpExecHelp("FenteViaRecorder.chm");
		}

		private void menuStrip_helpverinfo_Click(object s, System.EventArgs e)
		{
			versionInfo frmTip = new versionInfo();
			frmTip.ShowDialog();
		}

		private void menuStrip_helpgetnewver_Click(object s, System.EventArgs e)
		{
			bool startFlag = false;
			// Get current directory path
			string exePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
			// Get Help.exe full path.
			string fullPath = exePath + "\\TdUpdateTool.exe";

			if (System.IO.File.Exists(fullPath))
			{
				Process myProc = System.Diagnostics.Process.Start(fullPath);
				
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

		private void menuStrip_helpsetnewver_Click(object s, System.EventArgs e)
		{
			bool startFlag = false;

			// A bare file name resolves against the current working directory, not the
			// executable's folder.
			if (System.IO.File.Exists("TdINetUp.exe"))
			{
				Process myProc = System.Diagnostics.Process.Start("TdINetUp.exe","/Settings");
				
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

		private void menuStrip_helprecognition_Click(object s, System.EventArgs e)
		{
			ImpExecHelp("Driver.chm");
		}

		/// <summary>
		/// Shared by the help menu items: it opens the named file from the executable's folder and
		/// warns if the file is missing or no process is returned.
		/// </summary>
		private void ImpExecHelp(string helpName)
		{
			bool startFlag = false;
			// Get current directory path
			string exePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
			// Get Help.exe full path.
			string fullPath = exePath + "\\" + helpName;

			if (System.IO.File.Exists(fullPath))
			{
				Process myProc = System.Diagnostics.Process.Start(fullPath);
				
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

		private void menuStrip_irdahelp_Click(object s, System.EventArgs e)
		{
			ImpExecHelp("TD_mobile.chm");
		}

		private void tStripBtn_Click(object sender, System.EventArgs e)
		{
			// Flips the entry: 0 becomes 1, and any other value becomes 0.
			byte tglFlag = 0;

			// 判定式。
			if (m_mdlDispState[(int)((ToolStripButton)sender).Tag] == 0)
			{
				tglFlag = (byte)ModuleState.IS_ON;
			}

			// 反転
			m_mdlDispState[(int)((ToolStripButton)sender).Tag] = tglFlag;

			Movebutton(this);
		}

		private void tStripBtn_State()
		{
			int counter = 0;
			// The toolbar item index advances in step with the array index, one item per byte.
			foreach(byte b in m_mdlDispState)
			{
				if (b==(int)ModuleState.IS_ON)
				{
					((ToolStripButton)tStrip.Items[counter++]).Checked = true;
				}
				else
				{
					((ToolStripButton)tStrip.Items[counter++]).Checked = false;
				}

			}
		}

		private void DispToolStrip()
		{
			if (m_dispToolbarFlag==true)
			{
				this.tStrip.Show();
			}
			else
			{
				this.tStrip.Hide();
			}
		}

		private void Movebutton(Control cnt)
		{
			// FormUI座標基準オフセット用。
			int offX = 0;
			// Buttons start below the menu strip, and also below the toolbar while it is shown.
			int offY = this.mStrip.Height;

			if (cnt == null)
			{
				// nullだったら、以下の処理を実行しない。
				return;
			}

			// ツールバー表示チェック。
			if (m_dispToolbarFlag == true)
			{
				offY = offY + this.tStrip.Height;
			}

			// 定義数回数分実行、条件分岐による。
			for(int i=0;i < MyControlArray.Count;i++)
			{
				if (m_mdlDispState[i] == (int)ModuleState.IS_ON)
				{
					this.MyControlArray[i].Visible = true;

					// 配置数計算アルゴリズム。
					int btnCount;
					
					// This gives the number of columns. For a 525-wide form and 100-wide buttons,
					// (525-100+5-20)/100+1 = 5, and 505%100 is not 0, so 5 columns. At width 520,
					// (520-20)%100 == 0, so it drops to 4.
					btnCount = ((cnt.Width - this.MyControlArray[i].Width + 5 - (20)) / this.MyControlArray[i].Width) + 1;
					if ((((cnt.Width-(20))) % this.MyControlArray[i].Width) == 0)
					{
						btnCount = btnCount - 1;
					}
					// A very narrow form can yield 0, which would make the division and modulo
					// below fail.
					if (btnCount == 0)
					{
						btnCount = 1;
					}

					// For example, with 5 columns the seventh visible button (offX 6) gets column
					// 1 and row 1: Left = 1*101+1 = 102, and Top = height+1 plus offY+1.
					this.MyControlArray[i].Left = 
						((offX % btnCount) * (this.MyControlArray[i].Width + 1) + 1);
					this.MyControlArray[i].Top  =
						(offX / btnCount) * (this.MyControlArray[i].Height + 1) + offY + 1;
					offX++;
				}
				else
				{
					this.MyControlArray[i].Visible = false;
				}
			}

		}

		private void Exec_InetUpdate()
		{
			string param = "1";
			string exePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
			string tdUpdate = exePath + @"\TdUpdateTool.exe";

			if (System.IO.File.Exists(tdUpdate))
			{
				System.Diagnostics.Process.Start(tdUpdate, param);
			}
		}

		// XMLデータ判定による分岐。
		private bool IsMenu(string s)
		{
			// Returns true if the caption appears under /root/argment/MenuName or among the range
			// names of bar 1 or bar 2.
			string[] fx = rXML.GetDefString("/root/argment/MenuName");
			foreach (string x in fx)
			{
				if (x == s)
				{
					return true;
				}
			}

			fx = rXML.GetDefString("/root/argment_Menu_1/rangeName");
			foreach (string x in fx)
			{
				if (x == s)
				{
					return true;
				}
			}

			fx = rXML.GetDefString("/root/argment_Menu_2/rangeName");
			foreach (string x in fx)
			{
				if (x == s)
				{
					return true;
				}
			}

			return false;
		}

		private void CloseFunc()
		{
			// 全表示定義状態取得
			ap.SetDispModule(this.m_mdlDispState);

			// ToolBarのoff固定判定。
			byte dispToolbar = (byte)TollBar_State.TTS_OFF;
			if (this.m_dispToolbarFlag == true)
			{
				dispToolbar = (byte)TollBar_State.TTS_ON;
			}
			ap.SetDispToolBar(dispToolbar);
		
			// 現在のWindows情報取得。
			int formWidth = this.Size.Width;
			int formHeight = this.Size.Height;

			// 現在のWindows表示座標取得。
			int pointWidth = this.Location.X;
			int pointHeight = this.Location.Y;

			// 記録用
			ap.SetWindowSize(formWidth, formHeight, pointWidth, pointHeight);

			// 小ウィンドウ情報記録。
			ap.SetWindowKind((int)WindowKind.WK_LARGEWINDOW);
		}
	}
}
