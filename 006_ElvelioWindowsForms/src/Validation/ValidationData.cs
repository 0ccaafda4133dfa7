/*
 * Maps the five ValidationDataType choices onto CLR types and wraps a string in a
 * ValidationDataBase of that type. Three static checks are built on that wrapper: whether the text
 * converts, how it compares with another text, and whether it lies within a range. Every check
 * builds a fresh ValidationDataBase from the string, so nothing is cached between calls.
 */
using System;

namespace Elvelio.Windows.Forms.Validation
{
    public class ValidationData
    {
        /// <summary>
        /// 検証を行うデータの型
        /// </summary>
        public enum ValidationDataType
        {
            /// <summary>
            /// Currency is held as decimal, not double, by CreateValidationData.
            /// </summary>
            Currency,
            Date,
            Double,
            Integer,
            String
        }

        /// <summary>
        /// ValidationDataBaseオブジェクトを生成して返します。
        /// </summary>
        /// <param name="type"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static ValidationDataBase CreateValidationData(ValidationDataType type, string data)
        {
            // Each enum member selects the CLR type passed to ValidationDataBase. An integer cast
            // to the enum that is none of the five members reaches default and throws
            // ArgumentOutOfRangeException naming the parameter.
            switch (type)
            {
                case ValidationDataType.Currency:
                    return new ValidationDataBase(typeof(decimal), data);
                case ValidationDataType.Date:
                    return new ValidationDataBase(typeof(DateTime), data);
                case ValidationDataType.Double:
                    return new ValidationDataBase(typeof(double), data);
                case ValidationDataType.Integer:
                    return new ValidationDataBase(typeof(int), data);
                case ValidationDataType.String:
                    return new ValidationDataBase(typeof(string), data);
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// 指定したデータが型に対して有効かどうかを示す値を返します。
        /// </summary>
        /// <param name="type"></param>
        /// <param name="check"></param>
        /// <returns></returns>
        public static bool CheckType(ValidationDataType type, string check)
        {
            // A text counts as valid for the type only when the wrapper's Data ends up non-null,
            // so the conversion result itself is the test.
            ValidationDataBase data = ValidationData.CreateValidationData(type, check);
            return data.Data != null;
        }

        /// <summary>
        /// 指定したデータを指定した型で比較した結果を返します。
        /// </summary>
        /// <param name="type"></param>
        /// <param name="data"></param>
        /// <param name="check"></param>
        /// <returns></returns>
        public static int Compare(ValidationDataType type, string data, string check)
        {
            // ValidationProperty treats a zero result as a match and reports any other value as a
            // compare error.
            ValidationDataBase validationData = ValidationData.CreateValidationData(type, data);
            return validationData.Compare(check);
        }

        /// <summary>
        /// 指定したデータが指定した範囲内かどうかを示す値を返します。
        /// </summary>
        /// <param name="type"></param>
        /// <param name="data"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static bool RangeCheck(ValidationDataType type, string data, string min, string max)
        {
            // Only data is wrapped here; min and max reach ValidationDataBase.RangeCheck as
            // unconverted strings, so empty bounds are passed through as they are.
            ValidationDataBase validationData = ValidationData.CreateValidationData(type, data);
            return validationData.RangeCheck(min, max);
        }

    }
}
