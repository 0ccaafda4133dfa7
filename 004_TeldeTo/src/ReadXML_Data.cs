using System;
using System.Text;
using System.Xml.XPath;
using System.Reflection;
using System.IO;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Collections;
using System.Windows.Forms;

namespace TeldeTo
{
    /// <summary>
    /// Loads one XML configuration document and answers XPath queries against it. Each public query
    /// reopens the source through GetStream and parses a fresh XPathDocument, so no parsed state is
    /// kept between calls.
    /// </summary>
    public class ReadXML_Data
    {
        /// <summary>
        /// Set once by the constructor to the sum of the 'graph' and 'exe' exeName counts. It is
        /// not refreshed later.
        /// </summary>
        public int allCount = 0;

        private int graphCount = 0;

        private int moduleCount = 0;

        /// <summary>
        /// Chooses the XML source: 0 reads a string from the satellite resource assembly, and any
        /// other value reads an embedded manifest resource.
        /// </summary>
        private int m_nID = 0;

        /// <summary>
        /// Holds the culture argument exactly as passed. GetStream compares it to pick the language
        /// folder.
        /// </summary>
        private string m_verInfoStr = "";

        /// <summary>
        /// Holds either "en-US" or "ja-JP". It is appended to the resource base name and used to
        /// build the thread culture.
        /// </summary>
        private string m_culInfoStr = "";

        /// <summary>
        /// Holds either "_FENBENOR" or "_FenteVia". Only "_FENBENOR" changes the folder chosen in
        /// GetStream.
        /// </summary>
        private string m_oemStr = "";

        private string m_xmlName = "";

        /// <summary>
        /// The order matters: SetCount parses the document, so the ID, culture and XML name must
        /// already be set. SetCultureStr also sets the thread culture that GetStream passes to
        /// GetString.
        /// </summary>
        public ReadXML_Data(int nID, string culString, string oemString, string xmlName)
        {
            SetOemStr(oemString);
            SetCultureStr(culString);
            SetObjInstanceID(nID);
            SetAllDexXMLName(xmlName);
            SetCount();
        }

        private void SetCount()
        {
            // This parses the document twice, once for each count.
            allCount = GetGraphCount() + GetModuleCount();
        }

        /// <summary>
        /// ストリームを取得してくる
        /// </summary>
        /// <returns></returns>
        private Stream GetStream()
        {
            //伝言板(CreateResource)の場合
            if (m_nID == 0)
            {
                #region  アプリケーション用リソースの作成
                // The satellite assembly is loaded by path from the startup directory, so a
                // missing DLL makes the constructor fail through SetCount.
                string strModName = "CreateResource";
                string strModDir = Application.StartupPath;
                string strFullDllName = strModName + ".resources.dll";
                Assembly asmResource = Assembly.LoadFrom(strModDir + "\\" + strFullDllName);
                // For example, culture "_English" gives the base name
                // "CreateResource.Properties.Resources.en-US".
                string strResobjName = strModName + ".Properties.Resources." + m_culInfoStr;
                ResourceManager objImgResource = new ResourceManager(strResobjName, asmResource);

                // The resource key is the configured XML name, looked up for the current thread
                // culture. If the key is absent, GetString returns null and GetBytes then throws.
                string strXml = objImgResource.GetString(m_xmlName, Thread.CurrentThread.CurrentCulture);
                // The string is wrapped as UTF-8 bytes so that XPathDocument can read it as a
                // stream.
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strXml));
                #endregion
            }
            //それ以外の場合
            else
            {
                #region 言語別コンフィグファールの取得
                string strExecPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

                //m_verInfoStrからフォルダ名を求める
                string strResFoderName = "CreateResource";

                string strResFoder;
                // Only exact matches are mapped; any other value, including null or empty, selects
                // "Japan".
                if (m_verInfoStr == "_English")
                {
                    strResFoder = "English_US";
                }
                else if (m_verInfoStr == "_English_Fib")
                {
                    strResFoder = "English_US_Fib";
                }
                else
                {
                    strResFoder = "Japan";
                }
                // The OEM suffix is appended after the language, so "_English_Fib" with
                // "_FENBENOR" gives "English_US_Fib_FENBENOR".
                if (m_oemStr == "_FENBENOR")
                {
                    strResFoder += "_FENBENOR";
                }


                //バイナリリソースの検索
                string strResBin = "." + m_xmlName + ".xml";
                // The resource assembly is resolved by its name through normal assembly loading,
                // not from a path.
                Assembly objAsm = Assembly.Load(strResFoderName);
                // For an XML name X, English and no OEM, the resource name is
                // "CreateResource.bin.XML.English_US.X.xml". GetManifestResourceStream returns
                // null when no such name exists.
                Stream strm = objAsm.GetManifestResourceStream(strResFoderName + ".bin.XML." + strResFoder + strResBin);

                return strm;
                #endregion
            }
        }

        private void SetCultureStr(string culInfo)
        {
            m_verInfoStr = culInfo;
            // Both English variants map to "en-US"; everything else, including null, maps to
            // "ja-JP".
            if (culInfo == "_English" || culInfo == "_English_Fib")
            {
                m_culInfoStr = "en-US";
            }
            else
            {
                m_culInfoStr = "ja-JP";
            }

            CultureInfo ci = new CultureInfo(m_culInfoStr, true);
            if (m_culInfoStr != "")
            {
                // This changes the culture of the calling thread itself, so the effect outlives
                // this object and applies to other code on that thread.
                Thread.CurrentThread.CurrentUICulture = ci;
                Thread.CurrentThread.CurrentCulture = ci;
            }
            return;
        }

        private void SetOemStr(string oemInfo)
        {
            // Any value other than "_FENBENOR" is normalized to "_FenteVia", which GetStream
            // treats the same as no OEM suffix.
            if (oemInfo == "_FENBENOR")
            {
                m_oemStr = "_FENBENOR";
            }
            else
            {
                m_oemStr = "_FenteVia";
            }
        }

        private void SetObjInstanceID(int nID)
        {
            m_nID = nID;
        }

        /// <summary>
        /// コンフィグファイル名を設定する
        /// </summary>
        /// <param name="xmlName"></param>
        private void SetAllDexXMLName(string xmlName)
        {
            m_xmlName = xmlName;
        }

        /// <summary>
        /// パスと番号を指定して、該当する文字列を取得する
        /// </summary>
        /// <param name="xPath">パス(XPath)</param>
        /// <param name="Num">取得したい文字列の番号</param>
        /// <returns>取得した文字列</returns>
        public string GetDefString(string xPath, int Num)
        {
            // Counts matches in document order and returns the Value of the zero-based Num-th
            // match. Value is the node's concatenated text.
            int st = 0;
            XPathDocument doc = new XPathDocument(GetStream());
            XPathNavigator nav = doc.CreateNavigator();
            XPathNodeIterator nodes = nav.Select(xPath);
            while (nodes.MoveNext())
            {
                // Num 2 returns the third match. A negative Num, or one at or past the number of
                // matches, falls through to "".
                if (st == Num)
                {
                    return nodes.Current.Value;
                }
                st += 1;
            }
            return "";
        }

        /// <summary>
        /// パスを指定して、そのパスにあるタグに囲まれた文字をすべてString配列で取得する
        /// </summary>
        /// <param name="xPath">パス(XPath)</param>
        /// <returns>取得したString配列</returns>
        public string[] GetDefString(string xPath)
        {
            XPathDocument doc;
            XPathNavigator nav;
            XPathNodeIterator nodes;
            // Collects every match's text. When nothing matches, the result is an empty array, not
            // null.
            ArrayList retAry = new ArrayList();

            //言語別コンフィグファールの取得
            doc = new XPathDocument(GetStream());
            //ドキュメントの作成
            nav = doc.CreateNavigator();
            //指定したパスから取得
            nodes = nav.Select(xPath);
            while (nodes.MoveNext())
            {
                retAry.Add(nodes.Current.Value);
            }
            // ToArray with typeof(string) yields a typed string[], which a plain object[] cast
            // could not give.
            return (string[])retAry.ToArray(typeof(string));
        }

        /// <summary>
        /// 「起動対象」外部プログラムの総数を返す。
        /// </summary>
        /// <returns>起動対象プログラムの総数</returns>
        public int GetGraphCount()
        {
            XPathDocument doc;
            XPathNavigator nav;
            XPathNodeIterator nodes;
            ArrayList retAry = new ArrayList();

            //言語別コンフィグファールの取得
            doc = new XPathDocument(GetStream());
            //ドキュメントの作成
            nav = doc.CreateNavigator();
            //指定したパスから取得
            nodes = nav.Select("/root/argment/exeName[@bootID='graph']");
            while (nodes.MoveNext())
            {
                retAry.Add(nodes.Current.Value);
            }
            return retAry.Count;
        }

        /// <summary>
        /// 「起動対象」外部プログラムの総数を返す。
        /// </summary>
        /// <returns>起動対象プログラムの総数</returns>
        public int GetModuleCount()
        {
            XPathDocument doc;
            XPathNavigator nav;
            XPathNodeIterator nodes;
            ArrayList retAry = new ArrayList();

            //言語別コンフィグファールの取得
            doc = new XPathDocument(GetStream());
            //ドキュメントの作成
            nav = doc.CreateNavigator();
            //指定したパスから取得
            nodes = nav.Select("/root/argment/exeName[@bootID='exe']");
            while (nodes.MoveNext())
            {
                retAry.Add(nodes.Current.Value);
            }
            return retAry.Count;
        }

        /// <summary>
        /// パスを指定して、該当するデータが幾つ有るか返す
        /// </summary>
        /// <param name="xPath">パス(XPath)</param>
        /// <returns>該当するデータの数</returns>
        public int GetTagCount(String xPath)
        {
            XPathDocument doc;
            XPathNavigator nav;
            XPathNodeIterator nodes;
            int ret = 0;

            //言語別コンフィグファールの取得
            doc = new XPathDocument(GetStream());
            //ドキュメントの作成
            nav = doc.CreateNavigator();
            //指定したパスから取得
            nodes = nav.Select(xPath);
            while (nodes.MoveNext())
            {
                ret += 1;
            }
            return ret;
        }

        /// <summary>
        /// タイトル名を取得
        /// </summary>
        /// <returns>タイトル名</returns>
        public string GetTitle()
        {
            // Returns the first titleName, or "" if the element is missing.
            return GetDefString("/root/titleName", 0);
        }

        /// <summary>
        /// メニューの名前を返す
        /// </summary>
        /// <param name="menuNum">メニューナンバー</param>
        /// <returns>メニューの名前</returns>
        public string GetMenuName(int menuNum)
        {
            // GetClassName, GetExeTitleName, GetExeName and GetCmdLine use the same zero-based
            // index, each against its own element list. Entries therefore correspond only by
            // position, and a missing element in one list shifts every later index.
            return GetDefString("/root/argment/MenuName", menuNum);

        }


        /// <summary>
        /// スモールアイコンのパスをすべて返す
        /// </summary>
        /// <returns>スモールアイコンのパス</returns>
        public string[] GetSmallIcoPath()
        {
            // One path per SmallIco element, in document order.
            return GetDefString("/root/argment/SmallIco");
        }

        /// <summary>
        /// メニューの名前をすべて返す
        /// </summary>
        /// <returns>メニューの名前</returns>
        public string[] GetAllMenuName()
        {
            return GetDefString("/root/argment/MenuName");

        }

        /// <summary>
        /// グループボックスに起動するボタン名を返す
        /// </summary>
        /// <param name="menuNum">メニューナンバー</param>
        /// <returns>メニューの文字列</returns>
        public string GetClassName(int menuNum)
        {
            return GetDefString("/root/argment/className", menuNum);

        }

        /// <summary>
        /// 外部プログラムのタイトルの名前を返す
        /// </summary>
        /// <param name="menuNum">メニューナンバー</param>
        /// <returns>外部プログラムのタイトルの</returns>
        public string GetExeTitleName(int menuNum)
        {
            return GetDefString("/root/argment/exetitle", menuNum);

        }

        /// <summary>
        /// 起動する外部プログラム名を返す
        /// </summary>
        /// <param name="menuNum">メニューナンバー</param>
        /// <returns>メニューの文字列</returns>
        public string GetExeName(int menuNum)
        {
            // This indexes all exeName elements regardless of bootID, unlike the two count
            // methods, so the index runs over graph and exe entries together.
            return GetDefString("/root/argment/exeName", menuNum);

        }

        /// <summary>
        /// 起動する外部プログラムの引数を返す
        /// </summary>
        /// <param name="menuNum">メニューナンバー</param>
        /// <returns>メニューの文字列</returns>
        public string GetCmdLine(int menuNum)
        {
            return GetDefString("/root/argment/cmdLine", menuNum);
        }

        /// <summary>
        /// 大型ボタンの表示しているイメージパスを返す
        /// </summary>
        /// <returns>大型ボタンのイメージパス</returns>
        public string[] GetLargeBmpBackImage()
        {
            // The default images and the pressed images come from separate lists, so they pair up
            // by position.
            return GetDefString("/root/argment/LargeDefBmp");
        }

        /// <summary>
        /// 大型ボタンのプレスされているイメージパスを返す
        /// </summary>
        /// <returns>大型ボタンのイメージパス</returns>
        public string[] GetLargeBmpPressImage()
        {
            return GetDefString("/root/argment/LargePressBmp");
        }

        /// <summary>
        /// 下部イメージパスを返す
        /// </summary>
        /// <returns>下部イメージパスを返す</returns>
        public string GetSmallMenuPath()
        {
            // Returns the first match only; extra SmallMenu elements are ignored.
            return GetDefString("/root/SmallMenu", 0);
        }

        /// <summary>
        /// バージョンを表示するイメージパスを返す
        /// </summary>
        /// <returns>バージョンを表示するイメージパスを返す</returns>
        public string GetVersionBmpPath()
        {
            return GetDefString("/root/VersionInfo", 0);
        }

        /// <summary>
        /// ツールバー表示・非表示を返す
        /// True:表示　False:非表示
        /// </summary>
        /// <returns>ツールバーの表示・非表示</returns>
        public bool GetDispToolBarFlag()
        {
            // Only the exact text "0" hides the toolbar. A missing element yields "", so the
            // toolbar is shown.
            if (GetDefString("/root/ToolBarDisp", 0) == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// アプリのバージョン情報文字列を得る
        /// </summary>
        /// <returns>アプリのバージョン情報文字列を得る</returns>
        public string GetVersionNumString()
        {
            // Returns the first version element's text, or "" when it is absent.
            return GetDefString("/root/version", 0);
        }
    }
}
