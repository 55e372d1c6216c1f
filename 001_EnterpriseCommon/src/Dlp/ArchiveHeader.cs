/*
 * Holds one serializable product version string for an archive header, and both of the property's
 * accessors carry the AttributedGuard aspect.
 */
namespace Enterprise.Common.Dlp
{
    using System;

    using Enterprise.Common.Aspects;

    [Serializable]
    public sealed class ArchiveHeader
    {
        private string productVersion;

        public string ProductVersion
        {
            [AttributedGuard]
            get
            {
                return this.productVersion;
            }

            [AttributedGuard]
            set
            {
                this.productVersion = value;
            }
        }
    }
}
