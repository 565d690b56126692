using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Extentions
{
    /// <summary>
    /// Helpers that join IDs, codes and descriptors into separated strings and query the states of
    /// PolyObject sequences.
    /// </summary>
    public static class IEnumerableExtentions
    {
        /// <summary>
        /// The string and char forms of the separator must stay equal, since different methods use
        /// different forms.
        /// </summary>
        private const string cDefaultIDSequenceSeparator = ",";
        private const char cCharDefaultIDSequenceSeparator = ',';

        public static string DefaultIDSequenceSeparator
        {
            get { return cDefaultIDSequenceSeparator; }
        }

        /// <summary>
        /// Convert object list to list of ids with ',' separator
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string IDSequence<T>(this IEnumerable<T> objectsList) where T : Base.PolyObject
        {
            // Null is returned for a null or empty input, not an empty string.
            string result = null;

            if (!objectsList.IsNullOrEmpty())
            {
                // Null elements are skipped; if every element is null, Aggregate gets an empty
                // sequence and throws InvalidOperationException.
                result = objectsList.Where(obj => obj != null)
                                    .Select(obj => obj.ID.ToString())
                                    .Aggregate((first, second) => first + cDefaultIDSequenceSeparator + second);

            }

            return result;
        }

        /// <summary>
        /// Convert object list to list of ids with passed not null, not empty separator
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string IDSequence<T>(this IEnumerable<T> objectsList, string separator) where T : Base.PolyObject
        {
            string result = null;

            if (!objectsList.IsNullOrEmpty())
            {
                // A null or empty separator falls back to a comma.
                if (string.IsNullOrEmpty(separator)) separator = cDefaultIDSequenceSeparator;

                result = objectsList.Where(obj => obj != null)
                                    .Select(obj => obj.ID.ToString())
                                    .Aggregate((first, second) => first + separator + second);

            }

            return result;
        }

        /// <summary>
        /// Create string of sequence of list elements split by ','.
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string IDSequence(this IEnumerable<int> list)
        {
            string result = null;

            if (!list.IsNullOrEmpty())
            {
                //Начальная емкость компенсирует затраты на расширения память под стринг
                //В рассчете, что каждый ИД будет 3ех числа + ','
                StringBuilder s = new StringBuilder(list.Count() * 4);

                foreach (int id in list)
                {
                    // A separator is added after every ID and the last one is trimmed, so {1,2,3}
                    // gives "1,2,3".
                    s.Append(id).Append(cCharDefaultIDSequenceSeparator);
                }

                //Удаляем в конце последний разделитель
                result = s.ToString().TrimEnd(cCharDefaultIDSequenceSeparator);
            }

            return result;
        }

        /// <summary>
        /// Create string of sequence of enum values of the list split by ','.
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string IDSequenceFromEnum<T>(this IEnumerable<T> list)
            where T : struct
        {
            string result = null;

            if (!list.IsNullOrEmpty())
            {
                // Each enum value is converted to its underlying integer, so for example an enum
                // with values 1 and 4 gives "1,4" rather than the member names.
                result = list.Select(obj => System.Convert.ToInt32(obj).ToString()).Aggregate((first, second) => first + cDefaultIDSequenceSeparator + second);
            }

            return result;
        }

        /// <summary>
        /// Create string of sequence of list elements split by separator, if separator not set default separator ','.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static string IDSequence(this IEnumerable<int> list, string separator)
        {
            string result = null;

            if (!list.IsNullOrEmpty())
            {
                if (string.IsNullOrEmpty(separator)) separator = cDefaultIDSequenceSeparator;

                result = list.Select(obj => obj.ToString()).Aggregate((first, second) => first + separator + second);
            }

            return result;
        }

        /// <summary>
        /// Преобразует список строк в строку разделенную разделителями запятыми
        /// </summary>
        /// <param name="collection">Список строк</param>
        /// <returns>Строка списка, разделенных запятыми</returns>
        public static string CodesSequence(this IEnumerable<string> collection)
        {
            string result = null;

            if (!collection.IsNullOrEmpty())
            {
                // Null strings in the collection are joined as empty text, so {"a", null, "b"}
                // gives "a,,b".
                result = collection.Aggregate((first, second) => first + cDefaultIDSequenceSeparator + second);
            }

            return result;
        }

        /// <summary>
        /// Преобразует список строк в строку разделенную переданными разделителями
        /// </summary>
        /// <param name="collection">Список строк</param>
        /// <param name="separator">Разделитель</param>
        /// <returns>Строка списка, разделенных заданным разделителем</returns>
        public static string CodesSequence(this IEnumerable<string> collection, string separator)
        {
            string result = null;

            if (!collection.IsNullOrEmpty())
            {
                if (string.IsNullOrEmpty(separator)) separator = cDefaultIDSequenceSeparator;

                result = collection.Aggregate((first, second) => first + separator + second);
            }

            return result;
        }

        /// <summary>
        /// Groups objects code to string sequence with passed separator
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objects"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static string CodeSequence<T>(this IEnumerable<T> objects, string separator) where T : Base.PolyObject
        {
            // Unlike the ID methods, an empty input gives string.Empty rather than null, and a
            // null separator joins with no separator.
            var result = string.Empty;

            if (!objects.IsNullOrEmpty())
            {
                result = objects.Select(s => s.Code)
                                .Aggregate((first, second) => first + separator + second)
                                .ToString();
            }

            return result;
        }

        /// <summary>
        /// Groups objects code to string sequence with standard sepparator (,)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objects"></param>
        /// <returns></returns>
        public static string CodeSequence<T>(this IEnumerable<T> objects) where T : Base.PolyObject
        {
            // Same result as passing "," to the overload above.
            return objects.CodeSequence(",");
        }

        /// <summary>
        /// Groups objects descriptor to string sequence with passed sepparator
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objects"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static string DescriptorSequence<T>(this IEnumerable<T> objects, string separator) where T : Base.PolyObject
        {
            var result = string.Empty;

            if (!objects.IsNullOrEmpty())
            {
                result = objects.Select(s => s.Descriptor)
                                .Aggregate((first, second) => first + separator + second)
                                .ToString();
            }

            return result;
        }

        /// <summary>
        /// Returns list without objects with state deleted
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objectsList"></param>
        /// <returns></returns>
        public static List<T> NotDeleted<T>(this IEnumerable<T> objectsList) where T : Base.PolyObject
        {
            // Returns null for a null input; null elements and any object with the Deleted flag
            // set are left out.
            return objectsList?.Where(s => s.IsNotNull() && !((s.State & Base.PolyObject.ObjectState.Deleted) == Base.PolyObject.ObjectState.Deleted)).ToList();
        }

        /// <summary>
        /// Checks if sequence is null or has no elements
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> list)
        {
            // Any() may start enumerating a lazy sequence, so a sequence that runs a query can be
            // evaluated more than once by callers that enumerate it again.
            return list == null || !list.Any();
        }

        /// <summary>
        /// Checks if any object of sequence has state other than unchanged
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objects"></param>
        /// <returns></returns>
        public static bool IsListModified<T>(this IEnumerable<T> objects) where T : Base.PolyObject
        {
            bool result = false;

            if (!objects.IsNullOrEmpty())
            {
                // Any state other than Unchanged, including Deleted, counts as a modification.
                result = objects.Any(o => o.State != Base.PolyObject.ObjectState.Unchanged);
            }

            return result;
        }

        /// <summary>
        /// Returns each object of sequence followed by all its nested objects
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="recursiveFunc">Returns nested objects of passed object</param>
        /// <returns></returns>
        public static IEnumerable<T> SelectRecursive<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> recursiveFunc) where T : CodeSetup.UserDefineOrdering
        {
            // A depth-first, pre-order walk: each item is returned before all of its descendants.
            // A cycle in the child links would recurse without end.
            if (source != null)
            {
                foreach (T mainItem in source)
                {
                    yield return mainItem;

                    IEnumerable<T> children = recursiveFunc(mainItem);
                    if (children == null)
                    {
                        // A null child list is treated as having no children.
                        children = new T[0];
                    }

                    IEnumerable<T> nestedItems = children.SelectRecursive(recursiveFunc);
                    if (nestedItems != null)
                    {
                        foreach (T nestedItem in nestedItems)
                        {
                            yield return nestedItem;
                        }
                    }
                }
            }
        }
    }
}
