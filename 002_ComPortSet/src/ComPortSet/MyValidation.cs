/*
 * Tests whether text parses as a double, accepting any number style in the current culture.
 */
namespace ComPortSet
{
  //************************************************************************
  // クラス名：MyValidation
  // 機能：変数チェッククラス
  // 作成日：2009年
  // 改訂日：2009年
  //************************************************************************
  public sealed class MyValidation
  {
    // double 型に変換できるか判定する

    public static bool IsNumeric(string stTarget)
    {
      // The parsed value is discarded and only TryParse's success flag is returned, so null or
      // empty text gives false.
      double dNullable;
      return double.TryParse(
          stTarget, System.Globalization.NumberStyles.Any, null, out dNullable);
    }
    // object 型に変換できるか判定する

    public static bool IsNumeric(object oTarget)
    {
      // oTarget must not be null, because ToString is called on it directly.
      return IsNumeric(oTarget.ToString());
    }
  }
}
