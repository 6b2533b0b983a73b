using System;
using System.Collections.Generic;
using System.Numerics;

namespace DrasaNex
{
    /// <summary>
    /// Customed compare function for sorting list (priority by string > int)
    /// If you used List<int> as a container for sorting, you can transform int to string type and use this custom compare method by
    /// list.Sort(StringLogicalComparer.Compare);
    /// or
    /// list.Sort(delegate(string x, string y) { return StringLogicalComparer.Compare(x, y); })
    /// </summary>
    public class StringLogicalComparer
    {
        /// <summary>
        /// Customed compare function for sorting list (priority by string > int)
        /// If you used List<int> as a container for sorting, you can transform int to string type and use this custom compare method by
        /// list.Sort(StringLogicalComparer.Compare);
        /// or
        /// list.Sort(delegate(string x, string y) { return StringLogicalComparer.Compare(x, y); })
        /// </summary>
        /// <param name="x">The left side of compare</param>
        /// <param name="y">The right side of compare</param>
        public static int Compare(string x, string y)
        {
            // Null sorts before any string, and empty sorts before any non-empty string. Two nulls
            // are equal, and so are two empties.
            if ((x == null) && (y == null))
            {
                return 0;
            }
            else if (x == null)
            {
                return -1;
            }
            else if (y == null)
            {
                return 1;
            }
            else if (x.Equals(string.Empty) && y.Equals(string.Empty))
            {
                return 0;
            }
            else if (x.Equals(string.Empty))
            {
                return -1;
            }
            else if (y.Equals(string.Empty))
            {
                return 1;
            }

            /// Get the length of the strings
            int len1 = x.Length;
            int len2 = y.Length;

            // Each string is split into runs that are all digits or all non-digits. Runs at the
            // same position are compared pairwise. When every compared run is equal, the shorter
            // string sorts first.
            int marker1 = 0;
            int marker2 = 0;
            // Walk through two the strings with two markers
            while (marker1 < len1 && marker2 < len2)
            {
                char ch1 = x[marker1];
                char ch2 = y[marker2];

                // Some buffers we can build up characters in for each chunk
                char[] space1 = new char[len1];
                int loc1 = 0;
                char[] space2 = new char[len2];
                int loc2 = 0;
                // Walk through all following characters that are digits or
                // characters in BOTH strings starting at the appropriate marker
                // Collect char arrays.
                do
                {
                    // The first character always joins the run. The run then grows while each
                    // character has the same digit-ness as the first, and stops at the string end.
                    space1[loc1++] = ch1;
                    marker1++;

                    if (marker1 < len1)
                    {
                        ch1 = x[marker1];
                    }
                    else
                    {
                        break;
                    }
                } while (char.IsDigit(ch1) == char.IsDigit(space1[0]));

                do
                {
                    space2[loc2++] = ch2;
                    marker2++;

                    if (marker2 < len2)
                    {
                        ch2 = y[marker2];
                    }
                    else
                    {
                        break;
                    }
                } while (char.IsDigit(ch2) == char.IsDigit(space2[0]));

                // Convert collected array into two strings
                string str1 = new string(space1);
                string str2 = new string(space2);

                int result;

                /// If the arrays are convert two the int, then using int compare.
                /// Otherwise compare its ascii value.
                if (char.IsDigit(space1[0]) && char.IsDigit(space2[0]))
                {
                    // BigInteger takes digit runs of any length, such as long serial numbers.
                    BigInteger thisNumericChunk = BigInteger.Parse(str1);
                    BigInteger thatNumericChunk = BigInteger.Parse(str2);
                    result = thisNumericChunk.CompareTo(thatNumericChunk);
                }
                else
                {
                    result = str1.CompareTo(str2);
                }
                /// Get the comparing result
                if (result != 0)
                {
                    // The first unequal pair of runs decides the order.
                    return result;
                }
            }

            /// The result for the comparing
            return len1 - len2;
        }
    }
}
