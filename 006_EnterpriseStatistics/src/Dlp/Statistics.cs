/*
 * Both classes are plain mutable holders with auto-properties and no checks, so counts may be
 * negative and strings null.
 */
namespace Enterprise.Statistics.Dlp
{
  public class DlpCategoriesDetectStatisticsDataItem
  {

    public int Count { get; set; }

    public string CategoryId { get; set; }

    public string CategoryName { get; set; }

  }

  public class DlpProcessingStatisticsDataItem
  {

    public int Count { get; set; }

    public int ProcessingEvent { get; set; }

  }

}
