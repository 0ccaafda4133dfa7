/*
 * Shows a borderless strip sized to its bitmap and handles everything by hit-testing pointer
 * coordinates. GetClickID sorts a point into exit, back, frame or tool-button areas, and GetBtnNum
 * turns X into a tool index. Mouse moves update tooltips and the cursor. Mouse down starts a tool,
 * closes this form and then disposes the host, or shows the host and closes this form; mouse up
 * moves the window. The move handler and the tooltip setters share wkMousePos, so a tip is re-shown
 * only when the pointer's point changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TeldeTo;

namespace JalroTix {
	public class SmallMenuForm : System.Windows.Forms.Form {

		private System.ComponentModel.IContainer components = null;

		readonly System.Windows.Forms.Form HostForm;

		ReadXML_Data rXML = new ReadXML_Data(0, MyLocalizationInfo.culString,
			MyLocalizationInfo.oemString, MyLocalizationInfo.xmlName);

		ProcessStart prStart = ProcessStart.GetInstance();

		private int frameSize = 6;
		private int exitBtnSize = 8;
		private int dispBtnSize = 8;
		private int btnWSize = 26;
		private int mrgSize = 5;
		private bool mouseDownFlag = false;
		private Point mouseDownPos = new Point(0, 0);
		private Point mouseWindowPos = new Point(0, 0);
		private ToolTip toolTip1 = new ToolTip();
		private Point wkMousePos = new Point();
		private Cursor handCursor = null;

		MyResProperty resProperty = new MyResProperty();

		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent () {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmallMenuForm));
			this.SuspendLayout();
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SmallMenuForm";
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.ResumeLayout(false);
		}

		public SmallMenuForm (System.Windows.Forms.Form host) {
			InitializeComponent();

			HostForm = host;
			// GetSmallMenuBmpSize also sets the background image, so the form's size always equals
			// the bitmap's size.
			this.Size = GetSmallMenuBmpSize();

			this.Location = HostForm.Location;
			InitToolTips1();
		}

		private static MyCultureInfo myCulInfo = MyCultureInfo.GetInstance();

		private void InitToolTips1() {
            toolTip1.InitialDelay = 500;    //Default:500
            toolTip1.ReshowDelay = 1000;    //Default:100
            toolTip1.AutoPopDelay = 5000;   //Default:5000
            toolTip1.ShowAlways = true;
		}

		/// <summary>
		/// スモールメニューのビットマップリソースより、画像サイズを読み込む
		/// </summary>
		/// <returns>Size</returns>

		private Size GetSmallMenuBmpSize () {
			string resBase = resProperty.GetProperty("Def_MyResource_smallMenu");
			this.BackgroundImage = resProperty.GetPropBitmap(resBase, "SmallMenu");
			return new Size(this.BackgroundImage.Width, this.BackgroundImage.Height);
		}

		private int GetBtnNum (Point pos) {

			int ret;
			int ax;

			// Buttons are 26 pixels wide and start 8 pixels in, so X = 40 gives (40 - 8) / 26 = 1.
			// Integer division truncates toward zero, so X of 6 or 7 still gives 0.
			ax = pos.X - frameSize - 2;
			ret = ax / btnWSize;

			return ret;
		}

		/// <summary>
		/// マウスポインタのある位置を調べるための。
		/// </summary>
		private enum clickRetID : int {
			button_ID = 0,
			frame_ID = 1,
			disp_ID = 2,
			exit_ID = 3
		}

		/// <summary>
		/// マウスポインタのある位置を返す
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		private clickRetID GetClickID (Point pos) {
			clickRetID ret;

			// Tests run in order, so the exit and back areas in the top strip win over the frame
			// test. With a width of 300, exit covers 281 < X < 292 and back covers 258 < X < 266,
			// both only for Y below 14. Because && binds tighter than ||, the last frame test is a
			// 6-pixel strip at the right edge.
			if ((pos.Y < (frameSize + exitBtnSize)) &&
				(pos.X < (Size.Width - frameSize - 2)) &&
				((Size.Width - frameSize - exitBtnSize - mrgSize) < pos.X)) {
				// 終了ボタン
				ret = clickRetID.exit_ID;
			} else if ((pos.Y < (frameSize + exitBtnSize)) &&
				(pos.X < (Size.Width - (mrgSize * 4) - exitBtnSize - frameSize)) &&
				((Size.Width - (mrgSize * 4) - exitBtnSize - dispBtnSize - frameSize) < pos.X)) {
				// 戻る
				ret = clickRetID.disp_ID;
			} else if ((pos.Y < (frameSize)) ||
				(pos.Y > (Size.Height - frameSize)) ||
				(pos.X < (frameSize)) ||
				(pos.X < (Size.Width)) && ((Size.Width - frameSize) < pos.X)) {
				// 枠部クリック
				ret = clickRetID.frame_ID;
			} else {
				// ボタン部クリック
				if (pos.X < ((rXML.allCount) * btnWSize + frameSize + 2)) {
					// Points past the last tool count as frame, for example X of 216 or more with
					// 8 tools.
					ret = clickRetID.button_ID;
				} else {
					ret = clickRetID.frame_ID;
				}
			}

			return ret;
		}

		/// <summary>
		/// マウスポインタのある位置によって
		/// ヒントを表示するかどうか
		/// </summary>
		/// <param name="e"></param>

		private void MouseCursorWork (MouseEventArgs e) {
			Point ePos = new Point(e.X, e.Y);

			// カーソルの位置はどこか
			clickRetID wRet = GetClickID(ePos);

			// Over an active area, the matching tip is set and the hand cursor is loaded.
			// Elsewhere the cross cursor is shown, all tips are removed and wkMousePos takes the
			// current point.
			switch (wRet) {
			case clickRetID.button_ID:
			case clickRetID.exit_ID:
			case clickRetID.disp_ID:
				if (wRet == clickRetID.button_ID) {
					SetTooltip_Btn(ePos);
				} else if (wRet == clickRetID.disp_ID) {
					SetTooltip_DispBtn(ePos);
				} else if (wRet == clickRetID.exit_ID) {
					SetTooltip_ExitBtn(ePos);
				}
				SetCursorIcon();
				break;

			default:
				System.Windows.Forms.Cursor.Current = Cursors.Cross;
				wkMousePos = ePos;

				toolTip1.RemoveAll();
				break;
			}

			return;
		}

		/// <summary>
		/// ヒント部ボタン上にマウスカーソル位置がある場合に、
		/// ヒント情報を設定する
		/// </summary>
		/// <param name="ePos">Point</param>
		private void SetTooltip_Btn (Point ePos) {

			// The tip is shown 20 pixels below the pointer and stays for up to 100000
			// milliseconds.
			if ((wkMousePos.X != ePos.X) || (wkMousePos.Y != ePos.Y)) {
				int btnNum = GetBtnNum(ePos);
				toolTip1.Show(rXML.GetMenuName(btnNum), this, ePos.X, ePos.Y + 20, 100000);
				wkMousePos = ePos;
			}

			return;
		}

		/// <summary>
		/// ヒント部戻るボタン上にマウスカーソル位置がある場合に、
		/// ヒント情報を設定する
		/// </summary>
		/// <param name="ePos">Point</param>
		private void SetTooltip_DispBtn (Point ePos) {

			if ((wkMousePos.X != ePos.X) || (wkMousePos.Y != ePos.Y)) {
				toolTip1.Show(resProperty.GetProperty("SmallMenu_ChgState"), this, ePos.X, ePos.Y + 20, 100000);
				wkMousePos = ePos;
			}

			return;
		}

		/// <summary>
		/// ヒント部終了ボタン上にマウスカーソル位置がある場合に、
		/// ヒント情報を設定する
		/// </summary>
		/// <param name="ePos">Point</param>
		private void SetTooltip_ExitBtn (Point ePos) {

			if ((wkMousePos.X != ePos.X) || (wkMousePos.Y != ePos.Y)) {
				toolTip1.Show(resProperty.GetProperty("SmallMenu_Exit"), this, ePos.X, ePos.Y + 20, 100000);
				wkMousePos = ePos;
			}

			AplInfo APLinfo = new AplInfo();
			APLinfo.SetWindowKind((int)WindowKind.WK_SMALLWINDOW);
		}

		/// <summary>
		/// 矢印カーソル表示
		/// </summary>
		private void SetCursorIcon () {
			if (handCursor == null) {
				Assembly myAssembly = Assembly.GetExecutingAssembly();
				using (System.IO.Stream sup = myAssembly.GetManifestResourceStream("JalroTix.HandSpot.cur")) {
					handCursor = new Cursor(sup);
				}
			}
			this.Cursor = handCursor;
		}

		private void OnMouseMove (object sender, MouseEventArgs e) {
			MouseCursorWork(e);		// カーソル操作
		}

		/// <summary>
		/// Mouseダウンイベント処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMouseDown (object sender, MouseEventArgs e) {
			Point ePos = new Point(e.X, e.Y);
			MouseCursorWork(e);		// カーソル操作

			mouseDownFlag = true;
			// ウィンドウのマウス位置を求める。
			mouseDownPos.X = System.Windows.Forms.Cursor.Position.X;
			mouseDownPos.Y = System.Windows.Forms.Cursor.Position.Y;

			// ボタン押下時の処理
			clickRetID wRet = GetClickID(ePos);
			if (wRet == clickRetID.button_ID) {
				int btnNum = GetBtnNum(ePos);
				// The same GetBtnNum index chooses both the tooltip name and the tool that prStart
				// starts.
				prStart.MyProcessStart(btnNum);
			} else if (wRet == clickRetID.exit_ID) {
				// 終了ボタン
				// The host is disposed once this strip's modal loop has ended, so that the
				// launcher's own message loop sees its main form go and ends.
				this.Close();
				HostForm.BeginInvoke(new MethodInvoker(HostForm.Dispose));

			} else if (wRet == clickRetID.disp_ID) {
				// 戻るボタン
				HostForm.Show();
				// The host is shown again before this form is closed.
				this.Close();
			}

			return;
		}

		/// <summary>
		/// Mouseアップイベント処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMouseUp (object sender, MouseEventArgs e) {
			int ax = 0;
			int ay = 0;

			if (mouseDownFlag) {
				// The window shifts by the pointer's screen movement since mouse down. At Location
				// (100, 100), a press at (150, 120) and a release at (180, 140) move it to (130,
				// 120).
				ax = Location.X - mouseDownPos.X + System.Windows.Forms.Cursor.Position.X;
				ay = Location.Y - mouseDownPos.Y + System.Windows.Forms.Cursor.Position.Y;

				this.Location = new Point(ax, ay);
			}
		}
	}
}
