using Xunit;

namespace es.symetra.logistic.Tests
{
   public class DistanceTests
   {
      [Fact]
      public void LevenshteinCountsEdits()
      {
         // kitten -> sitten -> sittin -> sitting
         Assert.Equal(3, LevenshteinDistance.Levenshtein("KITTEN", "SITTING"));
         Assert.Equal(3, LevenshteinDistance.Levenshtein("", "ABC"));
         Assert.Equal(2, LevenshteinDistance.Levenshtein("AB", ""));
      }

      [Fact]
      public void JaroWinklerAddsPrefixBonus()
      {
         // Jaro (1 + 1 + 5/6) / 3 with three shared leading characters: + 0.3 * (1 - jaro).
         double jaro = (1.0 + 1.0 + 5.0 / 6.0) / 3.0;
         Assert.Equal(jaro + 0.3 * (1 - jaro), JaroWinklerDistance.distance("MARTHA", "MARHTA"), 12);
      }

      [Fact]
      public void JaroWinklerEdgeCases()
      {
         Assert.Equal(1.0, JaroWinklerDistance.distance("", ""));
         Assert.Equal(0.0, JaroWinklerDistance.distance("", "A"));
         Assert.Equal(0.0, JaroWinklerDistance.distance("ABC", "XYZ"));
         // Two common of lengths 4 and 6: (2/4 + 2/6 + 1) / 3 = 11/18, at or under 0.7, so the
         // shared "AB" prefix adds nothing.
         Assert.Equal(11.0 / 18.0, JaroWinklerDistance.distance("ABCD", "ABXYZW"), 12);
      }
   }
}
