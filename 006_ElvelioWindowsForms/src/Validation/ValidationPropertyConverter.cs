/*
 * Lets the Windows Forms designer show a ValidationProperty as an expandable entry with a one-line
 * summary, and write it back into generated code. CanConvertTo advertises string and
 * InstanceDescriptor. For string, ConvertTo builds the summary text; for InstanceDescriptor, it
 * builds a call to the 22-argument ValidationProperty constructor that carries every setting. Any
 * other request, or a value that is not a ValidationProperty, is handed to
 * ExpandableObjectConverter.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.ComponentModel.Design.Serialization;
using System.Reflection;

namespace Elvelio.Windows.Forms.Validation
{
    /// <summary>
    /// ValidationPropertyオブジェクトのためのカスタム型コンバータを提供します。
    /// </summary>
    public class ValidationPropertyConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// 指定したコンテキストを使用して、値を、この型コンバータが変換可能な型に変換できるかどうかを返します。
        /// </summary>
        /// <param name="context">TypeDescriptorContext プロバイダーを提供する TypeDescriptor。</param>
        /// <param name="destinationType">値を変換する先としての Type (固有の型コンバータにデフォルトでバインドされている型)</param>
        /// <returns>コンバータがオブジェクトを指定した型に変換できる場合は true。それ以外の場合は false。</returns>
        /// <exception cref="ArgumentNullException">destinationType 引数が null です。</exception>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // A string supplies the collapsed text in the property grid, and an InstanceDescriptor
            // is what code serialization asks for.
            if (destinationType == typeof(string))
                return true;
            if (destinationType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// 指定したコンテキストおよび書式指定情報を使用して、この型コンバータが変換可能な型に指定した値を変換します。
        /// </summary>
        /// <param name="context">書式設定情報を提供する TypeDescriptorContext。</param>
        /// <param name="culture">CultureInfo。この値には null を指定できます。</param>
        /// <param name="value">変換する Object。</param>
        /// <param name="destinationType">値を変換する先としての Type。</param>
        /// <returns>
        /// 指定した値が変換された Object を返します。
        /// </returns>
        /// <exception cref="ArgumentNullException">destinationType 引数が null です。</exception>
        /// <exception cref="NotSupportedException">変換を実行できません。</exception>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // A default instance yields
            // "Type=Integer,Req=False,Comp=False,Range=False,Regex=False"; only the type and the
            // four switches appear, not operands, controls or messages.
            if ((destinationType == typeof(string)) && (value is ValidationProperty))
            {
                ValidationProperty vProp = (ValidationProperty)value;

                return ("Type=" + vProp.ValidationType.ToString() +
                        ",Req=" + vProp.EnableRequiredFieldValidator.ToString() +
                        ",Comp=" + vProp.EnableCompareValidator.ToString() +
                        ",Range=" + vProp.EnableRangeValidator.ToString() +
                        ",Regex=" + vProp.EnableRegularExpressionValidator.ToString());
            }

            if ((destinationType == typeof(InstanceDescriptor)) && (value is ValidationProperty))
            {
                ValidationProperty vProp = (ValidationProperty)value;

                // The type list must match the constructor's parameters exactly; if it does not,
                // GetConstructor returns null and the code falls back to the base converter.
                ConstructorInfo cInfo = typeof(ValidationProperty).GetConstructor(
                    new Type[] { 
                    typeof(ValidationData.ValidationDataType), 
                    typeof(bool), 
                    typeof(bool), 
                    typeof(bool), 
                    typeof(bool), 
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(Control),
                    typeof(Control),
                    typeof(Control),
                    typeof(ErrorProvider)
                });

                if (cInfo != null)
                {
                    // Arguments are positional and must follow the constructor's parameter order.
                    // Two adjacent strings swapped would still compile but would exchange those
                    // settings in generated code. IsValid and ErrorMessage are runtime state and
                    // are not carried.
                    return new InstanceDescriptor(cInfo, new object[] { 
                    vProp.ValidationType ,
                    vProp.EnableRequiredFieldValidator,
                    vProp.EnableCompareValidator,
                    vProp.EnableRangeValidator,
                    vProp.EnableRegularExpressionValidator,
                    vProp.ItemName,
                    vProp.CompareControlItemName,
                    vProp.MinimumControlItemName,
                    vProp.MaximumControlItemName,
                    vProp.ValueToCompare,
                    vProp.MinimumValue,
                    vProp.MaximumValue,
                    vProp.ValidationExpression,
                    vProp.RequiredFieldErrorMessage,
                    vProp.TypeMismatchErrorMessage,
                    vProp.CompareErrorMessage,
                    vProp.RangeErrorMessage,
                    vProp.RegularExpressionErrorMessage,
                    vProp.ControlToCompare,
                    vProp.ControlToMinimum,
                    vProp.ControlToMaximum,
                    vProp.ErrorProvider});
                }
            }

            // Also reached for a null value, a value of another type, or any other destination
            // type.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
