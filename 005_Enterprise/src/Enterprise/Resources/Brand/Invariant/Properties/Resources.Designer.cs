namespace Enterprise.Resources.Brand.Invariant.Properties
{
    /// <summary>Strongly-typed access to the embedded Enterprise.Resources.Brand.Invariant.Properties.Resources resources.</summary>
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Enterprise.Resources.Brand.Invariant.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
