/*
 * Entry point: stores the first command-line argument, if any, as the product string, fixes the
 * language string to en-US, turns on visual styles and runs Form1 on the STA thread until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace ComPortSet
{
    //-----------------------------------------------------------
    // 概要: おそらく、プログラムのエントリーポイントを持ったクラス だと思われる
    // 備考: なし
    //-----------------------------------------------------------
    static class Program
    {
        public static string m_LangString; //--言語指定

        public static string m_Product = "";

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            //--Set product from command argument
            if(args.Length != 0)
            {
                // Arguments after the first are ignored; with none, m_Product stays the empty
                // string.
                m_Product = args[0];
            }

            m_LangString = "en-US";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

    }
}
