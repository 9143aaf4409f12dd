using System.Globalization;
using System.Text;

namespace es.symetra.logistic
{
   /// <summary>
   /// String helpers for the input names and the output lines.
   /// </summary>
   internal static class ManejadorCadena
   {
      #region acentos
      internal static string QuitaAcentos(string texto)
      {
         // Decompose each letter from its marks, then keep everything but the marks.
         var sb = new StringBuilder();
         foreach (char c in texto.Normalize(NormalizationForm.FormD))
         {
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
               sb.Append(c);
         }
         return sb.ToString().Normalize(NormalizationForm.FormC);
      }
      #endregion

      #region salida
      internal static string BuildOutString(Elements item, bool conNombres)
      {
         string resultado = item.Levenshtein + "|" + item.JaroWinkler + "|" + item.IsSame;
         return conNombres ? item.NewName + "|" + item.OldName + "|" + resultado : resultado;
      }
      #endregion
   }
}
