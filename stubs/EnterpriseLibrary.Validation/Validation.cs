// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation (Enterprise Library Validation
// Application Block, not served here): validators, their attribute base and the results they give.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public sealed class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
            Validator = validator;
        }

        public string Message { get; }

        public object Target { get; }

        public string Key { get; }

        public string Tag { get; }

        public Validator Validator { get; }
    }

    public sealed class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> _results = new List<ValidationResult>();

        public bool IsValid => _results.Count == 0;

        public int Count => _results.Count;

        public void AddResult(ValidationResult result)
        {
            _results.Add(result);
        }

        public IEnumerator<ValidationResult> GetEnumerator() => _results.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract class Validator
    {
        protected Validator(string messageTemplate, string tag)
        {
            MessageTemplate = messageTemplate;
            Tag = tag;
        }

        public string MessageTemplate { get; set; }

        public string Tag { get; set; }

        public ValidationResults Validate(object target)
        {
            var results = new ValidationResults();
            DoValidate(target, target, null, results);
            return results;
        }

        public abstract void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults);

        protected void LogValidationResult(ValidationResults validationResults, string message, object target, string key)
        {
            validationResults.AddResult(new ValidationResult(message, target, key, Tag, this));
        }
    }

    public class ValidationException : Exception
    {
        public ValidationException(string message)
            : base(message)
        {
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    using System.Text.RegularExpressions;

    public enum RangeBoundaryType
    {
        Ignore,
        Inclusive,
        Exclusive
    }

    /// <summary>
    /// Base of the attributes that create a validator for the member they are put on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true)]
    public abstract class ValueValidatorAttribute : Attribute
    {
        public string MessageTemplate { get; set; }

        public bool Negated { get; set; }

        /// <summary>
        /// Unlike Enterprise Library, whose validator attributes also hand their Tag to the
        /// validator they create, this stub has no Tag, so the validator keeps the tag its
        /// constructor gave, null for the validators in this file.
        /// </summary>
        public Validator CreateValidator(Type targetType)
        {
            var validator = DoCreateValidator(targetType);
            if (MessageTemplate != null)
                validator.MessageTemplate = MessageTemplate;
            return validator;
        }

        protected abstract Validator DoCreateValidator(Type targetType);
    }

    public sealed class StringLengthValidator : Validator
    {
        private readonly int _lowerBound;
        private readonly RangeBoundaryType _lowerBoundType;
        private readonly int _upperBound;
        private readonly RangeBoundaryType _upperBoundType;

        /// <summary>
        /// Enterprise Library's StringLengthValidator and RangeValidator also have constructors
        /// taking a negated flag; these stubs have none, so a length or range check here cannot be
        /// inverted.
        /// </summary>
        public StringLengthValidator(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
            : base("The length of the value must fall within the range \"{3}\" ({4}) - \"{5}\" ({6}).", null)
        {
            _lowerBound = lowerBound;
            _lowerBoundType = lowerBoundType;
            _upperBound = upperBound;
            _upperBoundType = upperBoundType;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            var length = (objectToValidate as string)?.Length;
            if (length == null || !IsInRange(length.Value))
                LogValidationResult(validationResults, string.Format(MessageTemplate, objectToValidate, key, Tag, _lowerBound, _lowerBoundType, _upperBound, _upperBoundType), currentTarget, key);
        }

        private bool IsInRange(int length)
        {
            return Satisfies(length - _lowerBound, _lowerBoundType) && Satisfies(_upperBound - length, _upperBoundType);
        }

        private static bool Satisfies(int difference, RangeBoundaryType boundaryType)
        {
            return boundaryType == RangeBoundaryType.Ignore
                   || (boundaryType == RangeBoundaryType.Inclusive ? difference >= 0 : difference > 0);
        }
    }

    public sealed class RangeValidator : Validator
    {
        private readonly IComparable _lowerBound;
        private readonly RangeBoundaryType _lowerBoundType;
        private readonly IComparable _upperBound;
        private readonly RangeBoundaryType _upperBoundType;

        public RangeValidator(IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType)
            : base("The value must fall within the range \"{3}\" ({4}) - \"{5}\" ({6}).", null)
        {
            _lowerBound = lowerBound;
            _lowerBoundType = lowerBoundType;
            _upperBound = upperBound;
            _upperBoundType = upperBoundType;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            var value = objectToValidate as IComparable;
            if (value == null || !Satisfies(value.CompareTo(_lowerBound), _lowerBoundType) || !Satisfies(-value.CompareTo(_upperBound), _upperBoundType))
                LogValidationResult(validationResults, string.Format(MessageTemplate, objectToValidate, key, Tag, _lowerBound, _lowerBoundType, _upperBound, _upperBoundType), currentTarget, key);
        }

        private static bool Satisfies(int difference, RangeBoundaryType boundaryType)
        {
            return boundaryType == RangeBoundaryType.Ignore
                   || (boundaryType == RangeBoundaryType.Inclusive ? difference >= 0 : difference > 0);
        }
    }

    public sealed class RegexValidator : Validator
    {
        private readonly Regex _regex;
        private readonly bool _negated;

        public RegexValidator(string pattern, RegexOptions options, string messageTemplate, bool negated)
            : base(messageTemplate, null)
        {
            _regex = new Regex(pattern, options);
            _negated = negated;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            var value = objectToValidate as string;
            var isMatch = value != null && _regex.IsMatch(value);
            if (isMatch == _negated)
                LogValidationResult(validationResults, string.Format(MessageTemplate ?? "{0}", objectToValidate, key, Tag), currentTarget, key);
        }
    }
}
