using System.Text.RegularExpressions;
using Enterprise.Notifications.Providers;

namespace Enterprise.Notifications.Transformation
{
	/// <summary>
	/// Fills a template with entity values.
	/// </summary>
	public interface ITemplateTransformer
	{
		string Transform(string template, IEntityValueProvider entityValueProvider);
	}

	/// <summary>
	/// Puts the entity values in place of their %NAME% marks; a mark with no value stays as it is.
	/// </summary>
	public sealed class TemplateTransformer : ITemplateTransformer
	{
		public string Transform(string template, IEntityValueProvider entityValueProvider)
		{
			return template == null ? null : Regex.Replace(template, "%([A-Za-z0-9_]+)%",
				mark => entityValueProvider.TryGetValue(mark.Groups[1].Value, out var value) ? value : mark.Value);
		}
	}
}
