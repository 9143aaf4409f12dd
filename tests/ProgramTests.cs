/*
 * Runs the program's entry point end to end on a temporary folder holding three pipe-separated
 * input files, then checks the comma-separated score lines written under train and the error
 * raised for a non-numeric label.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace es.symetra.logistic.Tests
{
   public class ProgramTests
   {
      private static void Run(string dir)
      {
         // Empty standard input makes any console read end at once instead of waiting.
         Console.SetIn(new StringReader(""));
         // Invoked by reflection with the folder as the only argument, so exceptions arrive
         // wrapped in TargetInvocationException.
         typeof(LevenshteinDistance).Assembly.EntryPoint.Invoke(null, new object[] { new[] { dir } });
      }

      private static string DataFolder(string source)
      {
         string dir = Directory.CreateTempSubdirectory().FullName;
         Directory.CreateDirectory(Path.Combine(dir, "train"));
         File.WriteAllText(Path.Combine(dir, "source.csv"), source);
         File.WriteAllText(Path.Combine(dir, "cross.csv"), " Ñandú |nandu|1\nANA|PEDRO|0\n");
         File.WriteAllText(Path.Combine(dir, "test.csv"), "müller|MULLER|1\nAB||0\n");
         return dir;
      }

      [Fact]
      public void WritesScoresForEachFile()
      {
         string dir = DataFolder("José Pérez|JOSE PEREZ|1\nMARTHA|MARHTA|0\nDWAYNE|DUANE|1\n");
         Run(dir);
         // "José Pérez" against "JOSE PEREZ" is expected to score distance 0 and similarity 1, so
         // accents and case are not counted.
         Assert.Equal(new[] { "0,1,1", "2,0.9611111111111111,0", "2,0.8400000000000001,1" },
            File.ReadAllLines(Path.Combine(dir, "train", "source.out")));
         Assert.Equal(new[] { "0,1,1", "5,0,0" }, File.ReadAllLines(Path.Combine(dir, "train", "cross.out")));
         Assert.Equal(new[] { "0,1,1", "2,0,0" }, File.ReadAllLines(Path.Combine(dir, "train", "test.out")));
      }

      [Fact]
      public void NonNumericLabelThrows()
      {
         // The label "yes" cannot be parsed as a number.
         var e = Assert.Throws<TargetInvocationException>(() => Run(DataFolder("ANA|ANA|yes\n")));
         Assert.IsType<FormatException>(e.InnerException);
      }
   }
}
