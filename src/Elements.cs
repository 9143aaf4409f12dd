/*
 * Holds one CSV name pair, its integer label, and the two computed similarity scores.
 */
namespace es.symetra.logistic
{
   internal class Elements
   {
      public string OldName { get; set; }
      public string NewName { get; set; }
      public int IsSame { get; set; }
      public double Levenshtein { get; set; }
      public double JaroWinkler { get; set; }
   }
}
