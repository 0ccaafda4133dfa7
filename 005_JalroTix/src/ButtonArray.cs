/*
 * Creates one image button for each of the rXML.allCount entries and adds each one both to this
 * collection and to the host form. Each button's bitmaps and visibility are chosen by its
 * zero-based position. A shared click handler maps the clicked button back to that position and
 * asks ProcessStart to launch the matching task.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Drawing;
using TeldeTo;

namespace JalroTix
{
    //*****************************
    // ボタン配列管理クラス
    //*****************************
    class ButtonArray : CollectionBase
    {
        private readonly Form HostForm;     // ホスト
        /// <summary>
        /// Indexed by each button's zero-based position, so it needs at least rXML.allCount
        /// entries; a zero byte hides that button.
        /// </summary>
        private byte[]  m_mdlDispState;     // ラウンチャ表示状態
        private static MyCultureInfo myCulInfo = MyCultureInfo.GetInstance();
        ReadXML_Data    rXML = new ReadXML_Data(
                    0, MyLocalizationInfo.culString, MyLocalizationInfo.oemString,
					MyLocalizationInfo.xmlName);
        MyResProperty   resProperty = new MyResProperty();
        
        // ボタン配列作成＆情報取得
        public ButtonArray(Form host, byte[] mdlDispState)
        {
            m_mdlDispState = mdlDispState;  // ラウンチャ表示状態

            HostForm = host;
            for (int i = 0; i < rXML.allCount; ++i)
            {
                AddNewButton();
            }
        }

        //**********************
        // ボタンのための3つのプロパティ設定処理
        //**********************
        public void AddNewButton()
        {
            //	ボタンの生成
            MyButton b = new MyButton();

            //	リストにデフォルトボタンを追加
            List.Add(b);

            //	フォームに生成したボタンを配置
            HostForm.Controls.Add(b);

            //	各ボタンのイベント処理
            b.Click += new EventHandler(this.ClickHandler);

            // Count is read after List.Add, so Count - 1 is the new button's zero-based index. For
            // example, the third button uses the localized prefix plus "2" as its base name and
            // loads bitmap "2", then "Press2" from that base name plus "_Press".
            string resStr = resProperty.GetProperty("Def_MyResource") + (Count - 1).ToString();

            //	各ボタンの状態を格納している画像プロパティを設定
            //   →　①.背景画像
            b.BackgroundImage = resProperty.GetPropBitmap(resStr, (Count - 1).ToString());

            //   →　②．押したときにでてくる画像
            resStr += "_Press";
            b.PressedImage = resProperty.GetPropBitmap(resStr, ("Press" + (Count - 1).ToString()));

            //      ボタンサイズと，ボタンに貼り付ける画像を同じに．
            b.Size = new Size(b.BackgroundImage.Width, b.BackgroundImage.Height);
            
            // ラウンチャタスクを従う/従わないで表示を変更
            if (m_mdlDispState[Count - 1] == 0)
            {
                // 非表示
                b.Visible = false;
            }

            //各ボタン（インスタンス）にIndexTagに登録（各ボタンの処理の時，一意に識別が必要なとき便利）
            b.Tag = Count;
        }

        // ボタン全部削除
        public bool AllRemove()
        {
            // Removes only the last button per call. It returns false while a button was removed
            // and true once the collection is empty, so callers must loop until it returns true.
            if (Count > 0)
            {
                HostForm.Controls.Remove(this[Count - 1]);
                this[Count - 1].Dispose();
                // リストから要素を削除
                List.RemoveAt(Count - 1);
                return false;
            }
            return true;
        }

        public MyButton this[int Index]
        {
            get
            {
                return (MyButton)List[Index];
            }
        }

        // 共通クリックハンドラ
        public void ClickHandler(Object sender, EventArgs e)
        {
            // The Tag was set to Count right after adding, so it is one-based; subtracting 1 gives
            // the same zero-based index used for the images and display state.
            int myTaskIndex = (int)(((MyButton)sender).Tag) - 1;
            ProcessStart myTaskStart = ProcessStart.GetInstance();

            // タスク起動
            myTaskStart.MyProcessStart(myTaskIndex);
        }
    }
}
