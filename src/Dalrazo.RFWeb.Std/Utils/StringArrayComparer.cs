/*
 * Equality comparer for string arrays that compares them element by element, either ordinally or
 * ordinally ignoring case, and treats null and empty elements as equal. Two shared static
 * instances cover these modes, and the private constructor means no other comparer can be made.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.RFWeb.Std.Utils
{
    internal class StringArrayComparer : IEqualityComparer<string[]>
    {
        public static readonly StringArrayComparer Ordinal = new StringArrayComparer(StringComparer.Ordinal);
        public static readonly StringArrayComparer OrdinalIgnoreCase = new StringArrayComparer(StringComparer.OrdinalIgnoreCase);

        private readonly StringComparer _valueComparer;

        private StringArrayComparer(StringComparer valueComparer)
        {
            _valueComparer = valueComparer;
        }

        public bool Equals(string[] x, string[] y)
        {
            // The same reference, including both being null, is equal.
            if (x == y)
            {
                return true;
            }

            // Exactly one array being null makes them unequal, which also keeps the length check
            // below from dereferencing null.
            if ((x == null) ^ (y == null))
            {
                return false;
            }

            if (x.Length != y.Length)
            {
                return false;
            }

            for (var i = 0; i < x.Length; i++)
            {
                if (string.IsNullOrEmpty(x[i]) && string.IsNullOrEmpty(y[i]))
                {
                    // Treat null and empty as equal
                    continue;
                }

                if (!_valueComparer.Equals(x[i], y[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public int GetHashCode(string[] obj)
        {
            if (obj == null)
            {
                // A null array hashes to 0.
                return 0;
            }

            var hash = new System.HashCode();
            for (var i = 0; i < obj.Length; i++)
            {
                // A null element hashes as an empty string, so ["a", null] and ["a", ""] are equal
                // and also share a hash code.
                hash.Add(obj[i] ?? string.Empty, comparer: _valueComparer);
            }

            return hash.ToHashCode();
        }
    }
}
