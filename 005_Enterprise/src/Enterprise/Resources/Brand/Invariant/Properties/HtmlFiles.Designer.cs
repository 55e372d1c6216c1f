namespace Enterprise.Resources.Brand.Invariant.Properties
{
    /// <summary>Strongly-typed access to the embedded Enterprise.Resources.Brand.Invariant.Properties.HtmlFiles resources.</summary>
    public class HtmlFiles
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal HtmlFiles()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Enterprise.Resources.Brand.Invariant.Properties.HtmlFiles", typeof(HtmlFiles).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
