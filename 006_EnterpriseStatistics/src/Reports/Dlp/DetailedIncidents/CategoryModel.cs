/*
 * Holds a category name together with an array of policy names; both are set only by the
 * constructor and can be serialized.
 */
using System;
using PostSharp.Patterns.Diagnostics;
using LogAttribute = Enterprise.Common.Lifecycle.LogAttribute;
namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    [Serializable]
    public class CategoryModel
    {
        [Log(AttributeExclude = true)]
        public CategoryModel(string categoryName, string[] policyNames)
        {
            CategoryName = categoryName;
            PolicyNames = policyNames;
        }

        public string CategoryName { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }

        /// <summary>
        /// The array reference is stored as passed, not copied, so later changes to the caller's
        /// array show through here.
        /// </summary>
        public string[] PolicyNames { [Log(AttributeExclude = true)] get; [Log(AttributeExclude = true)] private set; }
    }
}
