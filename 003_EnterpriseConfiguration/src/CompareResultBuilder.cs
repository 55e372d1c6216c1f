/*
 * Turns a nested comparison into indented, readable text. Callers wrap their difference reports in
 * matched ScopeStarted and ScopeFinished calls. Scopes sit on a stack, each new one becomes a
 * child of the current top, and reports land in the top scope. The constructor opens the root
 * scope. GetResult pops the root and renders the whole tree, so it works only once and only when
 * every opened scope has been finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Collections;

namespace Enterprise.Configuration
{
    public sealed class CompareResultBuilder
    {
        /// <summary>
        /// A named node that holds its own change lines and its child scopes; it renders itself
        /// recursively.
        /// </summary>
        private sealed class ScopedChanges
        {
            private readonly string _name;
            private const string Prefix = "    ";

            public List<string> Changes { get; } = new List<string>();

            public List<ScopedChanges> Subscopes { get; } = new List<ScopedChanges>();

            public ScopedChanges(string name)
            {
                _name = name;
            }

            public string FormatRootScope() => string.Join(Environment.NewLine, DescribeInnerChanges(isRootScope: true));

            private string Format(string prefix)
            {
                // A scope with exactly one change and no children renders on one line, for example
                // Network: "a" => "b".
                if (Changes.Count == 1 && !Subscopes.Any())
                    return prefix + _name + ": " + Changes.Single();

                var innerChanges = DescribeInnerChanges(prefix, false);
                // A scope with nothing inside renders as an empty string, which the parent filters
                // out, so empty branches disappear.
                return innerChanges.Any()
                    ? prefix + _name + ":" + Environment.NewLine + string.Join(Environment.NewLine, innerChanges)
                    : string.Empty;
            }

            /// <summary>
            /// A scope's own changes get the same prefix as its header line, while its children get
            /// four more spaces; the root adds no prefix. Trace: a root holding "Network", with
            /// changes "a" and "b" and a child "Proxy" with change "c", yields the lines
            /// "Network:", "a", "b", "    Proxy: c".
            /// </summary>
            private string[] DescribeInnerChanges(string prefix = "", bool isRootScope = false) =>
                Changes.Select(change => prefix + change)
                    .Concat(Subscopes.Select(scope => scope.Format(isRootScope ? string.Empty : prefix + Prefix))
                        .Where(entry => !string.IsNullOrEmpty(entry)))
                    .ToArray();
        }

        private readonly Stack<ScopedChanges> _scopes = new Stack<ScopedChanges>();

        public CompareResultBuilder()
        {
            ScopeStarted(string.Empty);
        }

        public string GetResult()
        {
            var rootScope = _scopes.Pop();
            // Throws when a scope was left open; by that point the root has already been popped.
            Guard.CheckTrue<InvalidOperationException>(!_scopes.Any(), () => new InvalidOperationException());
            return rootScope.FormatRootScope();
        }

        public void ScopeStarted(string scopeName)
        {
            var scope = new ScopedChanges(TrimScopeName(scopeName));
            if (_scopes.Any())
                _scopes.Peek().Subscopes.Add(scope);
            _scopes.Push(scope);
        }

        public void ScopeFinished()
        {
            _scopes.Pop();
        }

        public void PrimitiveDifferenceDetected(object left, object right, Func<object, string> formatPropertyValue)
        {
            ScopedLog("\"" + formatPropertyValue(left) + "\" => \"" + formatPropertyValue(right) + "\"");
        }

        public void ElementsAdded(IEnumerable<ValueDescriber> elements)
        {
            LogElements(elements.ToArray(), "elements added");
        }

        public void ElementsDeleted(IEnumerable<ValueDescriber> elements)
        {
            LogElements(elements.ToArray(), "elements deleted");
        }

        public void SensitiveDifferenceDetected()
        {
            ScopedLog("sensitive data changed");
        }

        private void LogElements(ValueDescriber[] elements, string changeDescription)
        {
            // Unnamed elements with at least one simple value collapse to a single line such as
            // "elements added: x, y". Otherwise each element gets its own unnamed scope under a
            // scope named after the change. An empty list takes the second branch and renders
            // nothing.
            if (elements.All(item => item.Name == string.Empty) && elements.Any(item => item.SimpleValue != string.Empty))
                ScopedLog(changeDescription + ": " + elements.Select(item => item.SimpleValue).JoinToString(", "));
            else
            {
                ScopeStarted(changeDescription);
                Log(elements, true);
                ScopeFinished();
            }
        }

        private static string TrimScopeName(string scopeName)
        {
            // "NetworkSettings" becomes "Network". A name made only of these words, such as
            // "Settings", is kept whole rather than left empty.
            var trimmedName = scopeName.Replace("Settings", string.Empty).Replace("Subset", string.Empty);
            return trimmedName == string.Empty ? scopeName : trimmedName;
        }

        private void Log(IEnumerable<ValueDescriber> values, bool separateItems = false)
        {
            foreach (var value in values)
            {
                if (separateItems)
                {
                    ScopeStarted(string.Empty);
                    Log(value);
                    ScopeFinished();
                }
                else
                    Log(value);
            }
        }

        private void Log(ValueDescriber value)
        {
            // A named value opens its own scope. A simple value is logged in quotes, and a
            // composite one recurses into its parts.
            if (value.Name != string.Empty)
                ScopeStarted(value.Name);

            if (value.SimpleValue != string.Empty)
                ScopedLog("\"" + value.SimpleValue + "\"");
            else
                Log(value.Parts);

            if (value.Name != string.Empty)
                ScopeFinished();
        }

        private void ScopedLog(string message) => _scopes.Peek().Changes.Add(message);
    }
}
