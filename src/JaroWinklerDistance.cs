#region Header

using System;

namespace es.symetra.logistic
{
   /**
    * Algorithm developed by the U.S. Census Bureau to identify and correct duplicate entries in "Frame".
    * The Jaro-Winkler distance is a measure of similarity between two strings.
    * The Winkler modification yields a higher result for strings that match from the beginning.
    * If the JW distance is above a "set threshold", common prefixes are given more weighting.
    * 
    * See the following URL for more explanation
    * http://en.wikipedia.org/wiki/Jaro%E2%80%93Winkler_distance
    **/
   #endregion

   public static class JaroWinklerDistance
   {
      #region Constants
      private static readonly double mWeightThreshold = 0.7;
      private static readonly int mNumChars = 4;


      #endregion





      #region distance
      public static double distance(string aString1, string aString2)
      {
         return proximity(aString1, aString2);
      }
      #endregion







      #region proximity
      public static double proximity(string aString1, string aString2)
      {
         int len1 = aString1.Length;
         int len2 = aString2.Length;
         if (len1 == 0)
            return len2 == 0 ? 1.0 : 0.0;

         // Match window: half the longer length minus one, floored at zero. For lengths 6 and 4
         // this gives 2, so i can match j within i-2..i+2.
         int searchRange = Math.Max(0, Math.Max(len1, len2) / 2 - 1);

         // default initialized to false
         bool[] matched1 = new bool[len1];

         // default initialized to false
         bool[] matched2 = new bool[len2];

         // The arrays already start false; these loops only restate that.
         for (int i = 0; i < matched1.Length; i++)
         {
            matched1[i] = false;
         }

         for (int i = 0; i < matched2.Length; i++)
         {
            matched2[i] = false;
         }

         int numCommon = 0;
         for (int i = 0; i < len1; ++i)
         {
            int start = Math.Max(0, i - searchRange);
            int end = Math.Min(i + searchRange + 1, len2);
            for (int j = start; j < end; ++j)
            {
               // A character in the second string can be claimed only once, and the first free
               // equal one in the window wins.
               if (matched2[j])
                  continue;
               if (aString1[i] != aString2[j])
                  continue;
               matched1[i] = true;
               matched2[j] = true;
               ++numCommon;
               break;
            }
         }
         // Returning here also avoids dividing by zero in the weight formula.
         if (numCommon == 0)
            return 0.0;

         int numHalfTransposed = 0;
         int k = 0;
         for (int i = 0; i < len1; ++i)
         {
            if (!matched1[i])
               continue;
            // k walks the second string's matched characters in order; both sides have numCommon
            // marks, so it never runs past the end.
            while (!matched2[k])
               ++k;
            if (aString1[i] != aString2[k])
               ++numHalfTransposed;
            k++;
         }
         // Each transposition shows up as two out-of-order pairs, hence the halving.
         int numTransposed = numHalfTransposed / 2;

         double numCommonD = numCommon;
         // Jaro weight, for example 6 common of lengths 6 and 6 with one transposition: (1 + 1 +
         // 5/6) / 3 ≈ 0.944.
         double weight = (numCommonD / len1
                 + numCommonD / len2
                 + (numCommon - numTransposed) / numCommonD) / 3.0;

         // WINKLER postProcessor
         if (weight <= mWeightThreshold)
            return weight;
         // The prefix bonus only applies above 0.7 and counts at most four leading equal
         // characters.
         int max = Math.Min(mNumChars, Math.Min(aString1.Length, aString2.Length));
         int pos = 0;
         while (pos < max && aString1[pos] == aString2[pos])
            ++pos;
         if (pos == 0)
            return weight;
         // Each shared prefix character closes a tenth of the gap to 1. For example 0.944 with 3
         // shared gives 0.944 + 0.3 × 0.056 ≈ 0.961.
         return weight + 0.1 * pos * (1.0 - weight);
      }


      #endregion












   }
}
