using System;

namespace Elvelio.Windows.Forms.Validation
{
    interface IParsable
    {
        /// <summary>
        /// TryParse
        /// </summary>
        /// <param name="type"></param>
        /// <param name="stringvalue">String data</param>
        /// <param name="outvalue">parsed value</param>
        /// <returns>true = Success, false = Failed</returns>
        bool TryParse(Type type, string stringvalue, out object outvalue);
    }
}
