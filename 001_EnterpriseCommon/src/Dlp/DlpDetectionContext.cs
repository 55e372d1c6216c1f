using System;
using System.Linq;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.Dlp
{
  /// <summary>
  /// Контекст, используемый при проверке документов на предмет содержания конфиденциальной информации.
  /// Содержит позиции найденных терминов в содержимом документа.
  /// Термины в массиве <see cref="Terms"/> отсортированы по возрастанию позиций. 
  /// Термины не могут перекрываться таким образом, что где-то в документе контекст может содержать позицию 
  /// начала одного термина и позиции конца другого, например: {1, 3} и {2, 4}.
  /// </summary>
  [Serializable]
  [AutoToString]
  public sealed class DlpDetectionContext : DlpDetectionContextBase
  {
    public DlpDetectionContext()
    {
      Terms = new Range[0];
      TermsWithSubcategory = new Term[0];
    }

    public DlpDetectionContext(string subDocumentName)
      : this(subDocumentName, string.Empty, new Term[0])
    {
    }

    public DlpDetectionContext(string subDocumentName, string context, Term[] termsWithSubcategory)
      : this()
    {
      SubDocumentName = subDocumentName;
      Context = context;
      TermsWithSubcategory = termsWithSubcategory;
      CheckCorrectness();
    }

    /// <summary>
    /// Терминов.
    /// </summary>
    [NotInStringPresentation]
    public Range[] Terms { get; set; }

    /// <summary>
    /// Терминов с подкатегорией.
    /// </summary>
    [NotInStringPresentation]
    public Term[] TermsWithSubcategory { get; set; }

    /// <summary>
    /// Все термины.
    /// </summary>
    [NotInStringPresentation]
    public Term[] AllTerms
    {
      get 
      { 
        return Terms.Select(range => new Term(range)).Concat(TermsWithSubcategory).ToArray(); 
      }
    }

    /// <summary>
    /// Проверяет корректность данного контекста.
    /// Термины упорядочены по возрастанию и не перекрываются.
    /// Если корректность проверить не удалось, возбуждается исключение.
    /// </summary>
    public void CheckCorrectness()
    {
      Guard.CheckTrue(
        AreTermsOrderedAscendingAndNotOverlappingOrAdjacent(AllTerms), 
        "Detection context terms are unordered or overlapping.");
    }

    private static bool AreTermsOrderedAscendingAndNotOverlappingOrAdjacent(Term[] terms)
    {
      for (int i = 0; i < terms.Length - 1; i++)
      {
        Range range1 = terms[i].Range;
        Range range2 = terms[i + 1].Range;

        if (range1.StartIndex >= range2.StartIndex)
        {
          return false;
        }

        if (range1.AfterEndIndex >= range2.StartIndex)
        {
          return false;
        }
      }

      return true;
    }
  }
}
