/*
 * Shows a fixed tool window whose only content is a bitmap. When the form loads, the resource base
 * name is read through resProperty, a resources assembly is loaded from the folder holding this
 * assembly, and its "VersionBmp" object becomes the background. The client area is then resized to
 * that bitmap, so the window always matches the picture's dimensions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using TeldeTo;

namespace JalroTix {
	public class versionInfo : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent () {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(versionInfo));
			this.SuspendLayout();
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "versionInfo";
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.ResumeLayout(false);
		}

		private ReadXML_Data rXML = new ReadXML_Data(0, MyLocalizationInfo.culString,
			MyLocalizationInfo.oemString, MyLocalizationInfo.xmlName);
		private MyResProperty resProperty = new MyResProperty();

		public versionInfo () {
			InitializeComponent();
		}

		private static MyCultureInfo myCulInfo = MyCultureInfo.GetInstance();

		private void OnFormLoad (object sender, System.EventArgs e) {
			SetBackgroundImage();
		}

		/// <summary>
		/// JalroTixBase.dllのリソース名から、ビットマップを読み込み、
		/// ダイアログの背景に設定します。
		/// </summary>
		private void SetBackgroundImage () {
			string resBase = resProperty.GetProperty("Def_MyResource_VerBmp");

			// GetModules()[0] is this assembly's main module, so dir is the folder it was loaded
			// from. The resources assembly must sit beside it, or LoadFrom throws.
			string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().
					GetModules()[0].FullyQualifiedName);
			Assembly asm = Assembly.LoadFrom(dir + @"\JalroTixBase.resources.dll");

			ResourceManager resMan = new ResourceManager(resBase, asm);
			// If the resource is missing, GetObject returns null and the bmp.Size read below
			// throws.
			Bitmap bmp = (System.Drawing.Bitmap)resMan.GetObject("VersionBmp");
			this.BackgroundImage = bmp;
			this.ClientSize = bmp.Size;
		}
	}
}
