#region HEADER

using System;


namespace es.symetra.logistic
{

   /**
    *Higher the number: worse match!
    **/
#endregion
   public static class LevenshteinDistance
   {
      #region levenshtein
      public static int Levenshtein(string a, string b)
      {
         // degenerate cases
         int lena = a.Length;
         int lenb = b.Length;
         int[][] d = new int[lena + 1][];
         for (int dI = 0; dI < d.Length; dI++)
            d[dI] = new int[lenb + 1];


         // An empty side costs one insertion per character of the other. The table above is built
         // before this check, so lengths still size it.
         if (lena == 0)
            return lenb;
         if (lenb == 0)
            return lena;

         // initialization of 0 column and 0 row
         int i = 0;
         for (; i <= lena; i++)
            d[i][0] = i;
         int j = 0;
         for (; j <= lenb; j++)
            d[0][j] = j;

         // find minimum between 3 neighbour cells (above, diagonally on left, on
         // left) plus one (for insert/delete/update operation)
         i = 1;
         // k and jm1 trail i and j by one, indexing the strings and the previous row or column.
         int k = 0;
         while (i <= lena)
         {
            j = 1;
            int jm1 = 0;
            for (; j <= lenb; j++, jm1++)
            {
               // Equal characters copy the diagonal with no extra cost.
               int cost = (b[jm1] == a[k] ? 0 : 1);
               if (cost == 0)
               {
                  d[i][j] = d[k][jm1];
               }
               else
               {
                  // for other cases just grab the minimum and add one
                  int min1 = Math.Min(d[k][j], d[i][jm1]);
                  // Take the cheapest of deletion, insertion or substitution, then add one edit.
                  d[i][j] = Math.Min(min1, d[k][jm1]) + 1;
               }
            }
            i++;
            k++;
         }

         // The bottom-right cell holds the full distance, ranging from 0 up to the longer length.
         return d[lena][lenb];
      }







      #endregion






   }
}
