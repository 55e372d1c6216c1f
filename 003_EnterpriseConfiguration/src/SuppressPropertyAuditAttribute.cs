/*
 * Marks a property to be left out of subset difference reports.
 */
using System;

namespace Enterprise.Configuration {
  [AttributeUsage(AttributeTargets.Property)]
  public class SuppressPropertyAuditAttribute : Attribute { }
}
