using System;

namespace Renlator.Library.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// True when the text is a whole number (an Int32); false for empty text.
        /// </summary>
        public static bool IsNumeric(this string text)
        {
            return int.TryParse(text, out _);
        }

        /// <summary>
        /// The age in whole years, at the given day, of one born on birth.
        /// </summary>
        public static int AgeCalc(this DateTime at, DateTime birth)
        {
            var age = at.Year - birth.Year;
            if (at.Date < birth.Date.AddYears(age)) age--;
            return age;
        }
    }
}
