namespace es.symetra.logistic
{
   /// <summary>
   /// Computes both similarity scores for one name pair; both helpers take the new name first and
   /// the old name second.
   /// </summary>
   internal class DistanceAlgorithms
   {


      #region levenshtein algorithms
      /**
       * levenshtein
       * Levenshtein Distance is a measure of the similarity between two strings, 
       * The distance is the number of deletions, insertions, or substitutions 
       */

      private static double Levenshtein(string p1, string p2) => LevenshteinDistance.Levenshtein(p1, p2);


      #endregion


      #region jaro-winkler algorithms
      /**
       * The Jaro-Winkler distance metric 
       **/

      private static double JaroWinkler(string p1, string p2) => JaroWinklerDistance.distance(p1, p2);



      #endregion


      internal static void ApplyAlgorithms(Elements item)
      {
         // Jaro-Winkler is not symmetric in which string supplies the matched order, so keep this
         // argument order consistent across runs.
         item.Levenshtein = Levenshtein(item.NewName, item.OldName);
         item.JaroWinkler = JaroWinkler(item.NewName, item.OldName);
      }
   }
}
