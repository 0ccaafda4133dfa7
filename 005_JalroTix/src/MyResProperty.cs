/*
 * Loads localized resources from satellite assemblies in the executable's directory: bitmaps come
 * from JalroTixBase.resources.dll and strings from CreateResource.resources.dll. Each call loads
 * the assembly again and builds a new ResourceManager.
 */
using System.IO;
using System.Resources;
using System.Text;
using System.Reflection;
using System.Drawing;
using System.Threading;

namespace JalroTix
{
    class MyResProperty
    {
        // BitMap型画像の場合
        public Bitmap GetPropBitmap(string resStr, string resName)
        {
            string execFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);               // 実行ファイルから起動パス
            Assembly resAsmIns = Assembly.LoadFrom(execFilePath + "\\JalroTixBase.resources.dll");    // 画像リソース読み出し
            ResourceManager resManIns = new ResourceManager(resStr, resAsmIns);
            Bitmap resStrRes = (Bitmap)resManIns.GetObject(resName);
            // Setting 96 DPI makes a point-based DrawImage draw the bitmap at its pixel size on a
            // 96 DPI display. A missing resource returns null, and then this line throws.
            resStrRes.SetResolution(96.0f, 96.0f);
            return resStrRes;
        }

        // 文字型リソースの場合
        public string GetProperty(string resStr)
        {
            string str = "CreateResource.resources.dll";
            string execFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);               // 実行ファイルから起動パス
            Assembly resAsmIns = Assembly.LoadFrom(execFilePath + "\\" + str);    // 文化コードごとの登録情報読み出し
            string baseName;
            MyCultureInfo myCulInfo = MyCultureInfo.GetInstance();
            // The base name is chosen by the custom culture string, while the lookup below still
            // passes the thread's current culture.
            baseName = "CreateResource.Properties.Resources." + myCulInfo.cultureStr;

            ResourceManager resManIns = new ResourceManager(baseName, resAsmIns);
            return resManIns.GetString(resStr, Thread.CurrentThread.CurrentCulture);        // 文化コードごとのProperties.Res情報に変更
        }
    }
}
