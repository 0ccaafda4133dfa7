/*
 * Holds a value parsed from a string into a given Type through that type's TypeDescriptor
 * converter, and compares it with other strings parsed the same way. The constructor parses once
 * into Data, while Compare and RangeCheck parse their arguments with the stored Type, so Type must
 * be set before either is called. A failed parse leaves Data null, which makes both checks report
 * failure.
 */
using System;
using System.ComponentModel;

namespace Elvelio.Windows.Forms.Validation
{
    public class ValidationDataBase : IParsable, IComparable
    {
        Type _type;

        public Type Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private object _data = null;
        public object Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public ValidationDataBase()
        {
            _data = null;
        }

        public ValidationDataBase(Type type, string data)
        {
            _type = type;
            // If parsing fails, _data ends up null because TryParse clears its out value first.
            TryParse(type, data, out _data);
        }

        int IComparable.CompareTo(object other)
        {
            // The argument goes unparsed to the stored value's CompareTo.
            return ((IComparable)_data).CompareTo(other);
        }

        /// <summary>
        /// TryParse
        /// </summary>
        /// <param name="type"></param>
        /// <param name="data"></param>
        /// <param name="value"></param>
        /// <returns>true = Success, false = Failed</returns>
        public virtual bool TryParse(Type type, string data, out object value)
        {
            value = null;
            TypeConverter tc = TypeDescriptor.GetConverter(type);
            try
            {
                object parsed;
                // A null result counts as failure, and so does any exception from the converter.
                if ((parsed = tc.ConvertFromString(data)) == null)
                    return false;
                value = parsed;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public virtual int Compare(string check)
        {
            object outvalue;
            // -1 stands for a null Data or an unparsable check string as well as for less than.
            if (_data == null || !TryParse(_type, check, out outvalue))
                return -1;

            IComparable mine = (IComparable)_data;
            return mine.CompareTo(outvalue);
        }

        /// <summary>
        /// Check wether all the given parameter match the condition including
        /// min &lt;= my data &lt;= max
        /// </summary>
        /// <param name="min">minimum value string</param>
        /// <param name="max">maximum value string</param>
        /// <returns>true = good, false = out of range or error</returns>
        /// <remarks>
        /// String.Empty === NULL === No check
        /// </remarks>
        public virtual bool RangeCheck(string min, string max)
        {
            object minvalue, maxvalue;
            // An empty bound falls back to the data itself, so that side compares equal and
            // passes; with min "", max "10" and Data 12, the min test passes but 12 > 10 fails.
            if (!string.IsNullOrEmpty(min))
            {
                if (!TryParse(_type, min, out minvalue))
                    return false;
            }
            else minvalue = _data;
            if (!string.IsNullOrEmpty(max))
            {
                if (!TryParse(_type, max, out maxvalue))
                    return false;
            }
            else maxvalue = _data;
            IComparable data = (IComparable)_data;
            // A null Data fails the range check.
            if (data == null)
                return false;
            if (data.CompareTo(minvalue) < 0)
                return false;
            if (data.CompareTo(maxvalue) > 0)
                return false;
            return true;
        }
    }
}
