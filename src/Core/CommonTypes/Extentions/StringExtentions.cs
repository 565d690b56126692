/*
 * Parses separated lists of integer IDs after first stripping NULL placeholders from the text.
 * Both parsers return null instead of a partial list when the text is blank or any piece fails to
 * parse.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PelsaVik.Core.CommonTypes.Extentions
{
    public static class StringExtentions
    {
        private const char cDefaultIDSequenceSeparator = ',';

        /// <summary>
        /// Конвертирует строку, перечисляющую целочисленные идетификаторы с выбранным сепаратором
        /// </summary>
        /// <param name="identificatorsString">Строка идентификаторов</param>
        /// <param name="separator">Разделитель в строке</param>
        /// <returns>Массив идентификаторов</returns>
        public static List<int> ToIdentificatorsList(this string identificatorsString, char separator)
        {
            // Stays null for null, empty or whitespace input and whenever parsing fails.
            List<int> identificatorsList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(identificatorsString))
                {
                    // int.Parse accepts surrounding spaces, so "1, 2" gives 1 and 2. Removing NULL
                    // leaves an empty piece, as in "1,NULL,3" becoming "1,,3", and int.Parse
                    // throws on that empty piece.
                    identificatorsList = identificatorsString.ClearNullParamStrings()
                                                             .Split(separator)
                                                             .Select(id => int.Parse(id))
                                                             .ToList();
                }
            }
            catch (System.FormatException)
            {
                // A FormatException discards the whole list and leaves the result null; an
                // OverflowException from a number outside the int range is not caught here.
                ;
            }

            return identificatorsList;
        }

        /// <summary>
        /// Конвертирует строку, перечисляющую целочисленные идетификаторы с разделителями ","
        /// </summary>
        /// <param name="identificatorsString">Строка идентификаторов</param>
        /// <returns>Массив идентификаторов</returns>
        public static List<int> ToIdentificatorsList(this string identificatorsString)
        {
            List<int> identificatorsList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(identificatorsString))
                {
                    // Same steps as the overload above, using the comma separator.
                    identificatorsList = identificatorsString.ClearNullParamStrings()
                                                             .Split(cDefaultIDSequenceSeparator)
                                                             .Select(id => int.Parse(id))
                                                             .ToList();
                }
            }
            catch (System.FormatException)
            {
                ;
            }

            return identificatorsList;
        }

        /// <summary>
        /// Удаляет NULL из строки
        /// </summary>
        /// <param name="input">Строка</param>
        /// <returns>Строка очищенная от NULL </returns>
        public static string ClearNullParamStrings(this string input)
        {
            if (!string.IsNullOrWhiteSpace(input))
            {
                // The longer forms come first so that dots next to NULL are removed along with it;
                // matching is case-sensitive, so "null" stays.
                string[] nullValues = new string[] { ".NULL.", ".NULL", "NULL.", "NULL" };

                // Trimming happens only here, so null or blank input is returned unchanged and
                // untrimmed.
                StringBuilder rowAssignString = new StringBuilder(input.Trim());

                foreach (var nullStr in nullValues)
                {
                    rowAssignString.Replace(nullStr, string.Empty);
                }

                input = rowAssignString.ToString();
            }
            return input;
        }
    }
}
