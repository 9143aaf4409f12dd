using System;
using System.Collections.Generic;

using System.IO;

namespace es.symetra.logistic
{
    class Program
    {
        // * For testing purposes, we are also going to follow the practice of splitting our dataset into three distinct subsets: training, cross-validation, and test sets.



        private static void Main(string[] args)
        {
            Console.WriteLine("Setting up the data for the train process (please wait)");
            // Set up the source Data (including splitting))
            string path = args.Length > 0 ? args[0] : @"C:\Users\symetra\Desktop\code_project";
            // Each call reads path/name.csv and writes path/train/name.out, so the train folder
            // must already exist.
            SetUpData(path, "source");
            SetUpData(path, "cross");
            SetUpData(path, "test");


            Console.WriteLine("dataset is already prepared.");
            Console.WriteLine("Press ENTER when the training is complete");
            Console.ReadLine();

        }

        private static void SetUpData(string path, string filename)
        {
            // 1. Read the file
            var filePath = Path.Combine(path, filename + ".csv");

            // 2. List of non tested elements
            var lItems = new List<Elements>();
            using StreamReader reader = new StreamReader(filePath);
            while (!reader.EndOfStream)
            {
                // Expects at least three pipe-separated fields: new name, old name and a 0/1
                // label. Fewer fields throw, and a non-numeric label makes Convert throw.
                var items = reader.ReadLine().Split('|');
                lItems.Add(new Elements
                {
                    NewName = ManejadorCadena.QuitaAcentos(items[0]).Trim().ToUpper(),
                    OldName = ManejadorCadena.QuitaAcentos(items[1]).Trim().ToUpper(),
                    IsSame = Convert.ToInt32(items[2])
                });
            }
            // Closed here on success; the using declaration also closes it when parsing throws.
            reader.Close();

            // 3. Apply algorithms
            lItems.ForEach(item => DistanceAlgorithms.ApplyAlgorithms(item));

            // 4. Write the result
            string outFile = Path.Combine(path, "train", filename + ".out");
            StreamWriter sw = new StreamWriter(outFile, false);
            // Decimal commas become dots before pipes become commas, so output remains
            // comma-separated even on cultures that format numbers with commas.
            lItems.ForEach(item => sw.WriteLine(ManejadorCadena.BuildOutString(item, false).Replace(",", ".").Replace("|", ",")));
         
            sw.Flush();
            sw.Close();

        }
    }
}
