using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace PelsaVik.Core.CommonTypes.Extentions
{
    /// <summary>
    /// Null-propagation helpers and a bulk add for ConcurrentBag.
    /// </summary>
    public static class MonadsExtentions
    {

        /// <summary>
        /// Расширение для добавления коллекции в Bag
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="bag"></param>
        /// <param name="toAdd"></param>
        public static void AddRange<T>(this ConcurrentBag<T> bag, IEnumerable<T> toAdd)
        {
            // A null bag or a null source is ignored without error. Items are added one at a time,
            // so other threads can see a range that is only partly added.
            if (toAdd != null && bag != null)
            {
                foreach (T item in toAdd)
                {
                    bag.Add(item);
                }
            }
        }

        /// <summary>
        /// Codes block repeats for objects not nullable
        /// </summary>
        /// <typeparam name="TInput">Object class</typeparam>
        /// <typeparam name="TResult">Expression result type</typeparam>
        /// <param name="o">Tested object</param>
        /// <param name="evaluator">Expression lambda</param>
        /// <returns></returns>
        public static TResult IfNotNull<TInput, TResult>(this TInput o, Func<TInput, TResult> evaluator)
                            where TInput : class
                            where TResult : class
        {
            // The evaluator runs only for a non-null object; otherwise the result is null.
            if (o == null) return null;
            return evaluator(o);
        }

        /// <summary>
        /// Codes block repeats for objects not nullable
        /// </summary>
        /// <typeparam name="TInput">Object class</typeparam>
        /// <typeparam name="TResult">Expression result type</typeparam>
        /// <param name="o">Tested object</param>
        /// <param name="evaluator">Expression lambda</param>
        /// <param name="failureValue">Default result for null object</param>
        /// <returns></returns>
        public static TResult IfNotNull<TInput, TResult>(this TInput o, Func<TInput, TResult> evaluator, TResult failureValue)
                            where TInput : class
        {
            // For value-type results, failureValue stands in for null when the object is null.
            if (o == null) return failureValue;
            return evaluator(o);
        }

        /// <summary>
        /// Evaluate object nulliness
        /// </summary>
        /// <typeparam name="TInput"></typeparam>
        /// <param name="o"></param>
        /// <returns></returns>
        public static bool IsNotNull<TInput>(this TInput o)
            where TInput : class
        {
            return o != null;
        }

        /// <summary>
        /// Do Action with IsNotNull object
        /// </summary>
        /// <typeparam name="TInput"></typeparam>
        /// <param name="o"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static TInput Do<TInput>(this TInput o, Action<TInput> action)
            where TInput : class
        {
            // Runs the action only when the object is not null and returns the object, so calls
            // can be chained.
            if (o == null) return null;
            action(o);
            return o;
        }
    }
}
