namespace JalroTix
{
    //-----------------------------------------------------------
    // 概要: ReadXML_Data に渡す言語・OEM・XMLコンフィグ名
    // 備考: "_English" は MyCultureInfo の en-US に対応する
    //-----------------------------------------------------------
    static class MyLocalizationInfo
    {
        public static string culString = "_English";
        public static string oemString = "_FenteVia";
        public static string xmlName = "JalroTix";
    }
}
