namespace Enterprise.Common.Mailing
{
    /// <summary>
    /// A file attached to an e-mail.
    /// </summary>
    public sealed class EmailAttachment
    {
        public EmailAttachment(string fileName, byte[] content)
        {
            FileName = fileName;
            Content = content;
        }

        public string FileName { get; }

        public byte[] Content { get; }
    }
}
