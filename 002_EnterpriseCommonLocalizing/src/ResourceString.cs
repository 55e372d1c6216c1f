namespace Enterprise.Common.Localizing
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// Represents a parsed line resource with name, argument and content
    /// </summary>
    public sealed class ResourceString
    {
        private readonly int _hashCode;

        /// <summary>
        /// Creates a new <see cref="ResourceString"/> with name, argument and content
        /// </summary>
        /// <param name="name">Name of the resource</param>
        /// <param name="arguments">List of format arguments for the resource content</param>
        /// <param name="content">Content of the resource</param>
        public ResourceString(string name, IEnumerable<string> arguments, string content)
        {
            Name = name;
            Content = content;
            var argumentList = arguments.OrderBy(argument => argument).ToList();
            Arguments = argumentList.AsReadOnly();
            _hashCode = GetHashCodeFromProperties();
        }

        /// <summary>
        /// Name of the resource
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// List of format arguments of the resource content
        /// </summary>
        public ReadOnlyCollection<string> Arguments { get; }

        /// <summary>
        /// Content of the resource
        /// </summary>
        public string Content { get; }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = (ResourceString)obj;

            return
                Name == other.Name
                && new HashSet<string>(Arguments).SetEquals(other.Arguments);
        }

        public override int GetHashCode()
        {
            return _hashCode;
        }

        private int GetHashCodeFromProperties()
        {
            var hashCode = Name.GetHashCode();

            if (!Arguments.Any())
            {
                return hashCode;
            }
            var argumentsHashCode = GetHashCodeOfArguments();
            return hashCode * 397 ^ argumentsHashCode;
        }

        private int GetHashCodeOfArguments()
        {
            return Arguments.Aggregate(17, (currentHash, argument) => currentHash + 23*argument.GetHashCode());
        }
    }
}
