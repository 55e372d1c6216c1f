/*
 * Validation attribute that builds a regex validator whose message template is looked up by
 * resource id from the default resource provider.
 */
using System;
using System.Text.RegularExpressions;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Enterprise.Configuration.Validation
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
	public sealed class RegexValidatorAttribute : ValueValidatorAttribute
	{
		public string Pattern { get; set; }
		public string MessageTemplateResourceId{ get; set; }

		protected override Validator DoCreateValidator(Type targetType)
		{
			// The looked-up text is also assigned to the attribute's MessageTemplate, so the
			// attribute and the validator carry the same message; matching uses no regex options.
			var messageTemplate = ResourceProvider.Default.GetString(MessageTemplateResourceId.GetNotEmpty("MessageTemplateResourceId"));
			MessageTemplate = messageTemplate;
			return new RegexValidator(Pattern, RegexOptions.None, messageTemplate, Negated);
		}
	}
}
