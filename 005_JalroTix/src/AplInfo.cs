/*
 * Saves and restores the launcher's window size, position and kind, module display flags and
 * toolbar flag under a per-user registry key. CommonAplInfo keeps a date format the same way under
 * the Settings key. Each Set writes one value. A missing value gives null, which each Get turns
 * into a kept or fixed default.
 */
using Microsoft.Win32;

namespace JalroTix
{
    enum WindowKind { WK_LARGEWINDOW = 0, WK_SMALLWINDOW = 1 }

    enum TollBar_State { TTS_OFF = 0, TTS_ON = 1 }

    enum ModuleState { IS_ON = 1 }

    enum DateFormat { MDY = 0, DMY = 1 }

    //-----------------------------------------------------------
    // 概要: ラウンチャの表示状態をユーザーのレジストリに保存・読込する
    // 備考: Get は値が保存されていなければ呼び出し側の初期値を残す（ツールバーは表示）
    //-----------------------------------------------------------
    class AplInfo
    {
        protected string regKey = @"Software\NORLERIA CORPORATION\NORLERIA Recorder for Windows\JalroTix";

        /// <summary>
        /// Opens the key read-only on each call; a missing key and a missing value both give null.
        /// </summary>
        protected object GetValue(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regKey))
            {
                return (key == null) ? null : key.GetValue(name);
            }
        }

        /// <summary>
        /// CreateSubKey makes the key first if it is absent, so the first Set also works in an
        /// empty user registry.
        /// </summary>
        protected void SetValue(string name, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regKey))
            {
                key.SetValue(name, value);
            }
        }

        public void GetWindowSize(ref int width, ref int height, ref int x, ref int y)
        {
            object storedWidth = GetValue("WindowWidth");
            // SetWindowSize writes all four values together, so only the width is checked before
            // the others are read.
            if (storedWidth != null)
            {
                width = (int)storedWidth;
                height = (int)GetValue("WindowHeight");
                x = (int)GetValue("WindowX");
                y = (int)GetValue("WindowY");
            }
        }

        public void SetWindowSize(int width, int height, int x, int y)
        {
            SetValue("WindowWidth", width);
            SetValue("WindowHeight", height);
            SetValue("WindowX", x);
            SetValue("WindowY", y);
        }

        public void GetDispModule(ref byte[] dispState)
        {
            byte[] stored = GetValue("DispModule") as byte[];
            if (stored != null)
            {
                // Copies only as many bytes as both arrays hold: 5 stored bytes into a 3-byte
                // buffer copy 3, and into an 8-byte buffer fill the first 5 and leave the rest.
                System.Array.Copy(stored, dispState, System.Math.Min(stored.Length, dispState.Length));
            }
        }

        public void SetDispModule(byte[] dispState)
        {
            SetValue("DispModule", dispState);
        }

        public void GetDispToolBar(ref byte dispToolBar)
        {
            // Stored as a DWORD, so the object is unboxed to int before it is narrowed to byte.
            dispToolBar = (byte)(int)(GetValue("DispToolBar") ?? (int)TollBar_State.TTS_ON);
        }

        public void SetDispToolBar(byte dispToolBar)
        {
            SetValue("DispToolBar", (int)dispToolBar);
        }

        public int GetWindowKind()
        {
            return (int)(GetValue("WindowKind") ?? (int)WindowKind.WK_LARGEWINDOW);
        }

        public void SetWindowKind(int kind)
        {
            SetValue("WindowKind", kind);
        }
    }

    //-----------------------------------------------------------
    // 概要: アプリケーション共通の設定（日付書式）
    // 備考: ComPortSet と同じ Settings キーに保存する
    //-----------------------------------------------------------
    class CommonAplInfo : AplInfo
    {
        public CommonAplInfo()
        {
            // Replaces the inherited path in the constructor body, so every GetValue and SetValue
            // call on this object uses the Settings key.
            regKey = @"Software\NORLERIA CORPORATION\NORLERIA Recorder for Windows\Settings";
        }

        public void GetDateFormat(ref int format)
        {
            // With nothing stored the incoming value stays: a caller passing -1 gets -1 back.
            format = (int)(GetValue("DateFormat") ?? format);
        }

        public void SetDateFormat(int format)
        {
            SetValue("DateFormat", format);
        }
    }
}
