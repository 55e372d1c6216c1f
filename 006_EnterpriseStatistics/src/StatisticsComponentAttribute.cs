/*
 * Class-only attribute that stores a name given at construction.
 */
namespace Enterprise.Statistics
{
  using System;

  [AttributeUsage(AttributeTargets.Class)]
  public sealed class StatisticsComponentAttribute : Attribute
  {
    public StatisticsComponentAttribute(string name)
    {
      Name = name;
    }

    /// <summary>
    /// Set only by the constructor, unchecked, so null is kept.
    /// </summary>
    public string Name { get; private set; }
  }
}
