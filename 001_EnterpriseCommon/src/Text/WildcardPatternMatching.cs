/*
 * Case-handling option for wildcard matching; IgnoreCase is the default value.
 */
namespace Enterprise.Common.Text
{
  public enum WildcardPatternMatching
  {
    IgnoreCase,
    CaseSensitive
  }
}
