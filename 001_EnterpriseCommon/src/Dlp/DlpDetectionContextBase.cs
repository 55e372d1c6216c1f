/*
 * Abstract serializable base for a detection context, holding a sub-document name and the context
 * text. The KnownType attributes let data-contract serialization round-trip both derived types
 * through a reference typed as this base.
 */
namespace Enterprise.Common.Dlp
{
    using System;
    using System.Runtime.Serialization;
    using Enterprise.Common.Aspects;
    using Enterprise.Common.Serialization;

    [Serializable]
    [KnownType(typeof(DlpDetectionContext))]
    [KnownType(typeof(DlpFingerprintDetectionContext))]
    [XmlIncorrectCharactersInStringsSuppressed]
    [AutoToString]
    public abstract class DlpDetectionContextBase
    {
        private string subDocumentName;

        private string context;

        /// <summary>
        /// Being protected, this constructor can only run as part of a derived type's construction.
        /// </summary>
        protected DlpDetectionContextBase()
        {
        }

        public string SubDocumentName
        {
            get
            {
                return this.subDocumentName;
            }

            set
            {
                this.subDocumentName = value;
            }
        }

        /// <summary>
        /// Only Context carries the SensitiveInformation marker, so keep the attribute when moving
        /// or renaming this property.
        /// </summary>
        [SensitiveInformation]
        public string Context
        {
            get
            {
                return this.context;
            }

            set
            {
                this.context = value;
            }
        }
    }
}
