/*
 * Lets the user choose how the data-logging unit is connected and which COM port it uses, then
 * writes that choice to the saved settings and closes the form. On load, onInitLoad reads the
 * stored link kind and port value and sets the radio buttons. It then either probes COM1–COM8 or
 * marks COM9–COM256 as available in m_DispState, and fills the port combo box from that array. The
 * COM9 check box and the radio buttons re-run the probe, the enable logic and the colouring
 * through their CheckedChanged handlers. [Auto-Detect] asks ComParent.CheckComPortKind for the
 * unit's port and saves it after a confirmation, while [Set] saves whatever the controls show.
 */
using System;
using System.Globalization;
using System.Threading;

namespace ComPortSet {
    /*! \class Form1 Form1.cs "Form1.cs"
        \brief Form1クラス
    */
    public partial class Form1 {

    /// <summary>
    /// 最大ポート番号
    /// </summary>
    int maxComNum = 256;
    
    /// <summary>
    /// XMLファイル制御クラス
    /// </summary>
    private readonly RegXMLIni reg = RegXMLIni.GetInstance();
    /// <summary>
    /// レジストリのアクセス制御クラス
    /// </summary>
    private readonly SelectRS232C sRS232C = SelectRS232C.GetInstance();
    /// <summary>
    /// COM機種情報クラス
    /// </summary>
    private readonly ComCodeSelect com = ComCodeSelect.GetInstance();
    /// <summary>
    /// レジストリから機種情報の取得クラス
    /// </summary>
    private readonly SelectMachineKind selectMInfo = SelectMachineKind.GetInstance();
    /// <summary>
    /// ポート情報の取得クラス
    /// </summary>
    private SelectPort selectPort = SelectPort.GetInstance();

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public Form1()
    {
        //ロケールの設定
        string strLang = Program.m_LangString;
        //ログファイルから取得した方
        if (strLang != "")
        {
            // The UI culture must be set before InitializeComponent, because ApplyResources there
            // loads text and layout for the current UI culture; an empty language string leaves
            // the thread's default culture in place.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.m_LangString);
        }
        InitializeComponent();

    }
    
    /// <summary>
    /// メッセージボックス表示
    /// </summary>
    /// <param name="msg">表示するメッセージ</param>
    /// <param name="owner">親ウィンドウ</param>
    public void msgBox(string msg, System.Windows.Forms.IWin32Window owner)
    {
        // A new MyMessageBox is created for every message; this method and msgBox_Err match
        // MsgBoxDelegate so they can be passed to Invoke.
        MyMessageBox MyMsg = new MyMessageBox();
        MyMsg.MyMessage(owner, msg);
    }

    /// <summary>
    /// エラーメッセージボックス表示
    /// </summary>
    /// <param name="msg">表示するメッセージ</param>
    /// <param name="owner">親ウィンドウ</param>
    public void msgBox_Err(string msg, System.Windows.Forms.IWin32Window owner)
    {
        // Same as msgBox, but shows the error style through MyErrMessage.
        MyMessageBox MyMsg = new MyMessageBox();
        MyMsg.MyErrMessage(owner, msg);
    }




    /// <summary>
    /// Signature shared by msgBox and msgBox_Err; the click handlers wrap them in this delegate and
    /// call Control.Invoke, which runs them synchronously when already on the form's thread.
    /// </summary>
    private delegate void MsgBoxDelegate(string msg, System.Windows.Forms.IWin32Window owner);

    /// <summary>
    /// フォーム起動時のイベント処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void onInitLoad(object sender, System.EventArgs e)
    {
        // m_DispState must exist before COM9Up_checkBox.Checked is changed below, because that
        // raises COM9Up_checkBox_CheckedChanged, which reads and writes the array; index i stands
        // for COM(i+1), so 256 entries cover COM1 to COM256.
        m_DispState = new bool[maxComNum];
        RegXMLIni RegXml = RegXMLIni.GetInstance();
        ComPortKind kindflag = RegXml.ReadPortKind_Reg();   //RS232CかUSBか
        ComKindName KindName = GetComKindName( kindflag );  //列挙型で値をもらう

        // Checking a radio button raises USBRadioButton_CheckedChanged when its state changes, so
        // colours and enabled states may be set here and again at the end of this method.
        SetPortCheck( kindflag );           // COM機器の接続ラジオボタンを設定する

        int portflag = RegXml.ReadPortNum_Reg();    //COMポート9以上か未満か
        // A stored value of 9 or more checks the COM9 box; that fires the check-box handler, which
        // marks COM9–COM256 as selectable and fills the combo box from index 8.
        if (portflag >= 9)
        {
            COM9Up_checkBox.Checked = true;
        }

        // SetEnableComportNum recomputes m_DispState for the current check-box state and returns
        // false only when the box is clear and none of COM1–COM8 could be opened; in that case the
        // combo box is not rebuilt here.
        if (SetEnableComportNum())
        {
            // For the TR57DCi kind, or any kind that GetComKindName maps to USB, the check box is
            // cleared (firing its handler again if it was set) and the list is limited to the
            // COM1–COM8 ports found by the probe.
            if (kindflag == ComPortKind.TR57DCi || KindName == ComKindName.USB)
            {
                COM9Up_checkBox.Checked = false;
                SetRS232CComNumCombBox(0, 8);
            }
            else
            {
                // Otherwise the stored port value decides between the low and high ranges; see
                // InitRS232CComNumComBox.
                InitRS232CComNumComBox();
            }
        }

        // Run last so the enabled states and colours reflect the final radio-button and check-box
        // values.
        SetRS232CGroupCntDisp();
        SetPanelBackColor();
        SearchMes_textBox.Text = "Assign a COM Port by either clicking [Auto-Detect] or [Set].";
        
    }

    /// <summary>
    /// RS232Cなのか、USBなのか、列挙型ComKindName.USB もしくは 列挙型ComKindName.RS232C
    /// </summary>
    /// <param name="port">ポートの章人番号</param>
    /// <returns>列挙型識別名</returns>
    public ComKindName GetComKindName( ComPortKind port )
    {
        ComKindName kindName = ComKindName.RS232C;
        // Only TR50C and RTR57C count as RS232C; every other ComPortKind value yields USB.
        if ( port == ComPortKind.TR50C || port == ComPortKind.RTR57C )
        {
            kindName = ComKindName.RS232C;
        }
        else
        {
            kindName = ComKindName.USB;
        }
        return kindName;
    }
    
    /// <summary>
    /// COM機器の接続ラジオボタンを設定する
    /// </summary>
    /// <param name="nFlag">レジストリの値</param>
    private void SetPortCheck( ComPortKind nFlag )
    {
        //ラジオボタン初期化
        USBRadioButton.Checked = false;
        // Setting one radio button clears the other because both sit directly on the form; a USB
        // mapping, or a stored TR57DCi kind read again from reg, selects USB, and anything else
        // selects RS232C.
        if ( GetComKindName( nFlag ) == ComKindName.USB )
        {
            USBRadioButton.Checked = true;

        }
        else if (reg.ReadPortKind_Reg() == ComPortKind.TR57DCi)
        {
            USBRadioButton.Checked = true;
        }
        else
        {
            RS232CRadioButton.Checked = true;
        }
     
    }
    
    /// <summary>
    /// 選択可能なCOMの有無と表示内容を判定
    /// </summary>
    /// <returns>選択可能なCOMがあれば true</returns>
    private bool SetEnableComportNum()
    {
        bool ba_RetVal = false;
        int open = 0;
        int cnt;
        
        // Every slot is cleared first so that marks from an earlier call, for instance COM9+ marks
        // after the box is unchecked, do not remain.
        for ( cnt = 0; cnt < maxComNum; cnt++ )
        {
            m_DispState[cnt] = false;
        }

        // With the COM9 box checked, COM9–COM256 (indices 8–255) are all offered without opening
        // them, so the method always returns true in this branch.
        if ( COM9Up_checkBox.Checked )
        {
            for ( cnt = 8; cnt < maxComNum; cnt++ )
            {
                m_DispState[cnt] = true;
            }
            ba_RetVal = true;
        }
        else
        {
            for ( ushort cntu_port = 1; cntu_port <= 8; cntu_port++)
            {
                // Each of COM1–COM8 is tried through TdR5RS_RTROpenComm; only a return of 1 counts
                // as success and marks index port-1, and the port is closed again at once so the
                // probe leaves nothing open.
                open = DllWrapper.TdRTR50_CS.TdR5RS_RTROpenComm( cntu_port, 8192, 8192, 9600);//重要　128→8192
                if ( open == 1 )//オープン成功
                {
                    m_DispState[cntu_port - 1] = true;
                    ba_RetVal = true;
                    DllWrapper.TdRTR50_CS.TdR5RS_RTRCloseComm();
                }
            }
        }
        return ba_RetVal;

    }

    /// <summary>
    /// COM機器の接続状態とCOMの有無とで判別してコンポーネントの表示の有無を設定 
    /// </summary>
    private void SetRS232CGroupCntDisp()
    {
        // The port combo box and the COM9 check box are usable only while RS232C is selected.
        RS232CComNum_comboBox.Enabled = RS232CRadioButton.Checked;
        COM9Up_checkBox.Enabled = RS232CRadioButton.Checked;

        // USB always enables [Auto-Detect] and RS232C with COM9+ disables it; RS232C without COM9+
        // leaves the button as it was.
        if (USBRadioButton.Checked)
        {
            AutoFind_button.Enabled = true;
        } 
        else if (COM9Up_checkBox.Checked) 
        {
            AutoFind_button.Enabled = false;
        }

        
    }

    /// <summary>
    /// 背景色とCOM機器の接続状態の制御
    /// </summary>
    private void SetPanelBackColor()
    {
       // The selected link's panel, radio button, picture and, for RS232C, the port text box are
       // painted MediumAquamarine and the other side Window, so the highlight always follows
       // USBRadioButton.
       if (USBRadioButton.Checked)
        {
            USB_panel.BackColor = System.Drawing.Color.MediumAquamarine;
            RS232C_Panel.BackColor = System.Drawing.SystemColors.Window;
            Com_textBox.BackColor = System.Drawing.SystemColors.Window;
            USBRadioButton.BackColor = System.Drawing.Color.MediumAquamarine;
            USB_pictureBox.BackColor = System.Drawing.Color.MediumAquamarine;
            RS232CRadioButton.BackColor = System.Drawing.SystemColors.Window;
            RS232C_pictureBox.BackColor = System.Drawing.SystemColors.Window;

         }
        else
        {
            USB_panel.BackColor = System.Drawing.SystemColors.Window;
            RS232C_Panel.BackColor = System.Drawing.Color.MediumAquamarine;
            Com_textBox.BackColor = System.Drawing.Color.MediumAquamarine;
            USBRadioButton.BackColor = System.Drawing.SystemColors.Window;
            USB_pictureBox.BackColor = System.Drawing.SystemColors.Window;
            RS232CRadioButton.BackColor = System.Drawing.Color.MediumAquamarine;
            RS232C_pictureBox.BackColor = System.Drawing.Color.MediumAquamarine;
         }
    }

    /// <summary>
    /// COMの有無判定し、ComboBoxを作る
    /// </summary>
    /// <param name="comStartNum">開始値</param>
    /// <param name="comEndNum">終了値</param>
    private void SetRS232CComNumCombBox(int comStartNum, int comEndNum) {
         bool ba_RetVal = false;
         // Lists indices from comStartNum up to but not including comEndNum whose m_DispState
         // entry is true; item text is index+1, so index 2 becomes "3".
         RS232CComNum_comboBox.Items.Clear();//ComboBox初期化
         int cntInt_port;

         for (cntInt_port = comStartNum; cntInt_port < comEndNum; cntInt_port++)
         {
            if( m_DispState[cntInt_port] )
            {
                RS232CComNum_comboBox.Items.Add((cntInt_port + 1).ToString());
                ba_RetVal = true;
            }
         }
         
         // When nothing was added, the combo box stays empty and no selection is made, so its Text
         // is empty for the click handlers.
         if (ba_RetVal)
         {
            int portindex = 0;
            bool found = false;
            // portindex counts available entries up to and including the stored port
            // sRS232C.PortNum_prp. Example: indices 0 and 2 available and stored port 3; j=0 gives
            // 1, j=2 gives 2 and matches, so SelectedIndex becomes 1, the item "3".
            for (int j = comStartNum; j < comEndNum; j++)   //現在選択中のポート番号がディスプレイにあるかどうかを検索
            {
                if (m_DispState[j])
                {
                    portindex++;
                    if (j+1 == sRS232C.PortNum_prp)
                    {
                        found = true;	//見つかった
					    break;
                    }
                }
            }
            // A stored port that is outside the listed range or not available falls back to the
            // first item.
            if (!found)//見つからなかったら先頭を選択
            {
                portindex = 1;
            }
            RS232CComNum_comboBox.SelectedIndex = portindex - 1;
        }
    }

    /// <summary>
    /// ComboBoxの初期値の設定
    /// </summary>
    private void InitRS232CComNumComBox() {

        int cntStart = 0;
        int cntEnd   = 8;
        int cntPortFlag = reg.ReadPortNum_Reg();//COMポート9以上か未満か

        // A stored value of 9 or more selects the COM9–COM256 range; checking the box also raises
        // its handler, which fills the list before the call below fills it again.
        if (cntPortFlag >= 9) {
            COM9Up_checkBox.Checked = true;//COM9以上ならCheckをいれる
            cntStart = 8;
            cntEnd   = maxComNum;
        }        
        SetRS232CComNumCombBox(cntStart, cntEnd);
    }

    /// <summary>
    /// [Auto-Detect]ボタンが押されたときのイベントハンドラ<br />
    /// COM機器の探索を行います
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AutoFind_button_Click(object sender, System.EventArgs e)
    {

         ComParentDLL_CS.ComParent.AplKind eApl;
         ComParentDLL_CS.ComParent.ComKind eKind;
         ComParentDLL_CS.ComParent.ComportKind eComDetKind;
         RegXMLIni RegXml = RegXMLIni.GetInstance();
	     eApl = ComParentDLL_CS.ComParent.AplKind.kCOMPORT_SET;


        //プレステージ12のシリーズコードの取得
         com.GetSeriesCode(selectMInfo.sComMachineKind_prp);

        ComPortKind kindflag  = RegXml.ReadPortKind_Reg();  //RS232CかUSBか
 
	    ComPortKind inipath = com.GetPortCode_USB();
 	    // eKind tells CheckComPortKind which link type to search, taken from the radio buttons.
 	    if (RS232CRadioButton.Checked) {
		    eKind = ComParentDLL_CS.ComParent.ComKind.RS232C;
	    } else {
		    eKind = ComParentDLL_CS.ComParent.ComKind.USB;
	    }

        // port starts as the combo selection, or 0 when the list is empty, and is passed by ref;
        // the value left in it after the call is what gets shown and saved.
        int port = 0;
        if (RS232CComNum_comboBox.Text.Length > 0) {
            port = System.Convert.ToInt32(RS232CComNum_comboBox.Text);
        }

	    if (RS232CRadioButton.Checked) {
		    eKind = ComParentDLL_CS.ComParent.ComKind.RS232C;
	    } else {
		    eKind = ComParentDLL_CS.ComParent.ComKind.USB;
	    }
        // The search text is set before the call, which keeps this handler waiting until it
        // returns.
        SearchMes_textBox.Text = MakeSearchText( 0 );
        eComDetKind = (ComParentDLL_CS.ComParent.ComportKind)ComParentDLL_CS.ComParent.CheckComPortKind(eApl, eKind, ref port);
	    // The four RS232C result kinds share one path: the port is stored in sRS232C so
	    // AutoFindMessage can show it as COMn, and only a Yes answer saves the port with kind 0
	    // and disposes the form.
	    if (eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kRS232C_DW ||
            eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kRS232C ||
            eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kRS232C_Pretage ||
            eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kRS232C_Prestige12) {

            sRS232C.PortNum_prp = port;

            if (MyMessageBox.MyConfirmMessage(this, AutoFindMessage(ComKindName.RS232C)) == System.Windows.Forms.DialogResult.Yes)
            {
				RegXml.WritePortNum_Reg(System.Convert.ToString(port));	//Portの保存
		        RegXml.WritePortKind_Reg(0);			//RS232Cの保存
                this.Dispose();
	        }
        } else if (eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kUSB ||
                   eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kUSB_DW ||
                   eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kUSB_Prestige ||
                   eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kUSB_Pretage12) {

            // The USB result kinds do the same but save kind 1, and the confirmation says USB
            // instead of a port number.
            sRS232C.PortNum_prp = port;
            //サーチ成功
            if (MyMessageBox.MyConfirmMessage(this, AutoFindMessage( ComKindName.USB )) == System.Windows.Forms.DialogResult.Yes)
            {
                RegXml.WritePortNum_Reg(System.Convert.ToString(port));	//Portの保存	
                RegXml.WritePortKind_Reg(1);			//USBの保存
                this.Dispose();
	        }
        } else if (eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kRS232C_TR30 ||
                   eComDetKind == ComParentDLL_CS.ComParent.ComportKind.kRS232C_TR30_DW) {
            
                // The two TR30 result kinds get a fixed error text asking for a mode change, and
                // nothing is saved.
                MsgBoxDelegate msgbox = new MsgBoxDelegate(msgBox_Err);
            
                string wk_strMsd_BD113
                    = "RTR-500DCをRTR-57モードに切り替えてご使用ください。";
                object[] pMsg2 = { wk_strMsd_BD113, this };

                this.Invoke(msgbox, pMsg2);
	    } else {
            // サーチ失敗
            MsgBoxDelegate msgbox = new MsgBoxDelegate(msgBox_Err);
            // Any other result is treated as a failed search; nothing is saved and the form stays
            // open.
            object[] pMsg2 = { AutoFindErrMessage(), this };
       
            this.Invoke(msgbox,pMsg2);
        }
        // Restores the idle prompt after the search, whatever its result.
        SearchMes_textBox.Text = "Assign a COM Port by either clicking [Auto-Detect] or [Set].";
    }

    /// <summary>
    /// [Set]ボタンが押されたときのイベントハンドラ<br />
    /// COMポート設定を行います
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Set_button_Click(object sender, System.EventArgs e)
    {
       //マニュアルモードで
        int kindFlag = 0;
        string modeMessage;

        // Kind flag 1 means USB and 0 means RS232C, the same values the auto-detect path writes.
        if ( USBRadioButton.Checked )//USB接続
        {
            modeMessage = ManualSetMessage( ComKindName.USB );
            kindFlag = 1; //Flag=1(USB)
        }
        else//RS232C接続
        {
            modeMessage = ManualSetMessage( ComKindName.RS232C );
            kindFlag = 0; //Flag=0(RS232C)
        }

        //2008/06/24 メッセージを変更
        MsgBoxDelegate msgbox = new MsgBoxDelegate(msgBox);
        object[] pMsg2 = { modeMessage, this };       
        // The message is informational only: the settings are written after it closes and the form
        // is disposed, whatever the answer.
        this.Invoke(msgbox, pMsg2);

        // With an empty combo box the port is saved as "1"; for USB the combo text, if any, is
        // saved as well.
        string strPortNum = "1";
        if (RS232CComNum_comboBox.Text.Length > 0)
        {
            strPortNum = RS232CComNum_comboBox.Text;
        }
        reg.WritePortNum_Reg(strPortNum);
        reg.WritePortKind_Reg(kindFlag);//レジストリに書き込み
        this.Dispose();
    }

    /// <summary>
    /// [Help]ボタンが押されたときのイベントハンドラ<br />
    /// ヘルプボタンにつき、ヘルプを表示します
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Help_button_Click(object sender, System.EventArgs e)
    {

        // Opens this dialog's help topic; the instance is not kept.
        new MyHelpChm(@"/HTML/ID_COMPORT_SET.htm");

    }

    /// <summary>
    /// COM9以上のデバイスを使用するイベントハンドラ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void COM9Up_checkBox_CheckedChanged(object sender, System.EventArgs e)
    {
        RegXMLIni RegXml = RegXMLIni.GetInstance();
        ComPortKind kindflag = RegXml.ReadPortKind_Reg();   //RS232CかUSBか
        ComKindName KindName = GetComKindName(kindflag);  //列挙型で値をもらう

        // The probe is rerun for the new state; when the box is clear and no port from COM1–COM8
        // opens, the list is emptied.
        SetEnableComportNum();

        // [Auto-Detect] is available only for the COM1–COM8 range.
        AutoFind_button.Enabled = !COM9Up_checkBox.Checked;

        if (COM9Up_checkBox.Checked)
        {
            SetRS232CComNumCombBox(8, maxComNum);
        }
        else
        {
            SetRS232CComNumCombBox(0, 8);
        }

    }
    /// <summary>
    /// サーチ完了ダイアログ表示文字列を作成して返します。
    /// </summary>
    /// <param name="k">列挙子</param>
    /// <returns>ダイアログ表示文字列</returns>
    private string AutoFindMessage(ComKindName k) {
		string rstrSeriesName = "DataCollector";

        string com = "USB";

		// RS232C shows the port from sRS232C.PortNum_prp, so 3 becomes "COM3"; USB keeps the
		// default text.
		if ( k == ComKindName.USB) {
			com = "USB";
        } else if ( k == ComKindName.RS232C) {
			com = "COM" + System.Convert.ToString(sRS232C.PortNum_prp);
		}
        return String.Format(
            "{0} Unit detected. \nSet Communication Port to {1}?", rstrSeriesName, com);
    }
    
    /// <summary>
    /// サーチエラー表示文字列を作成して返します。
    /// </summary>
    /// <returns>ダイアログ表示文字列</returns>
    private string AutoFindErrMessage() {
        string seriesName = "DataCollector";
		
        // The failure text uses the same fixed series name as the success text.
        return String.Format(
            "Could not find {0}. \nCheck COM Port and device.", 
            seriesName);
    }

    /// <summary>
    /// サーチ中ダイアログ表示文字列を作成して返します。
    /// </summary>
    /// <param name="comNum">COMポート番号</param>
    /// <returns>ダイアログ表示文字列</returns>
    private string MakeSearchText( int comNum ) {
		string rstrSeriesName = "DataCollector";
        
        string com = "USB";
        if ( USBRadioButton.Checked ) {
			com = "USB";
		} else {
            com = "RS232C";
		}
		// Only the link type from the radio buttons is placed into the text, for example
		// "Searching for Units (RS232C)...please wait.".
		return String.Format(
            "Searching for Units ({1})...please wait.", 
            rstrSeriesName, com);
	}
    /// <summary>
    /// 手動でCOMポート設定を行ったときのダイアログ表示文字列を作成して返します。
    /// </summary>
    /// <param name="k">列挙子</param>
    /// <returns>ダイアログ表示文字列</returns>
    private string ManualSetMessage( ComKindName k ) {
        string com = "";
        if (k == ComKindName.USB) {
            com = String.Format(
                "Communication port has been set to {0}", 
                "USB");
        } else if (k == ComKindName.RS232C) {
            // A combo text of "4" gives "Communication port has been set to COM4"; an empty list
            // yields the no-ports text instead, though Set_button still saves port "1".
            if ( RS232CComNum_comboBox.Text != "" ) {
                String rs232c = "COM" + RS232CComNum_comboBox.Text;
                com = String.Format(
                    "Communication port has been set to {0}", 
                    rs232c);
            } else {
                com = "No Possible COM Ports. Please check for any Serial Ports which can be used.";
            }
        }
        return com;
    }


    /// <summary>
    /// ラジオボタンの選択が変わったイベントハンドラ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void USBRadioButton_CheckedChanged(object sender, System.EventArgs e)
    {
        // Raised both when USBRadioButton is checked and when it is cleared, so this also covers
        // switching to RS232C; the colours are set first, then the enabled states.
        SetPanelBackColor();
        SetRS232CGroupCntDisp();
    }

}//######################★ここまでForm1.Main.csの記述★###############################################


}
