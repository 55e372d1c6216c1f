namespace Enterprise.Notifications
{
	/// <summary>
	/// Subject and body of an e-mail; %NAME% in them stands for the value of entity NAME.
	/// </summary>
	public sealed class EmailTemplate
	{
		public string Subject { get; set; }

		public string Body { get; set; }
	}
}
