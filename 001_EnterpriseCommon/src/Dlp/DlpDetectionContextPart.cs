/*
 * Represents one piece of a detection context: its text, a subcategories string and a part type.
 * All three are assigned once by the constructors, and their setters are private, so a part cannot
 * change after it is built. CreateBreak builds the separator part with empty text.
 */
namespace Enterprise.Common.Dlp
{
    using Enterprise.Common.Aspects;

    public sealed class DlpDetectionContextPart
    {
        private string text;
        private string detectedSubcategories;
        private DlpContextPartType dlpContextPartType;

        /// <summary>
        /// Chains to the three-argument constructor with an empty subcategories string. The guard
        /// in this body runs only after the chained constructor has finished, which has already
        /// checked text.
        /// </summary>
        public DlpDetectionContextPart(string text, DlpContextPartType dlpContextPartType)
            : this(text, string.Empty, dlpContextPartType)
        {
            AdvancedGuard.StringsNotNull(text);
        }

        public DlpDetectionContextPart(string text, string detectedSubcategories, DlpContextPartType dlpContextPartType)
        {
            // Both strings are checked before any property is assigned.
            AdvancedGuard.StringsNotNull(text, detectedSubcategories);

            this.Text = text;
            this.DlpContextPartType = dlpContextPartType;
            this.DetectedSubcategories = detectedSubcategories;
        }

        public string Text
        {
            [AttributedGuard]
            get
            {
                return this.text;
            }

            [AttributedGuard]
            private set
            {
                text = value;
            }
        }

        public string DetectedSubcategories
        {
            [AttributedGuard]
            get
            {
                return this.detectedSubcategories;
            }

            [AttributedGuard]
            private set
            {
                detectedSubcategories = value;
            }
        }

        public DlpContextPartType DlpContextPartType
        {
            get
            {
                return this.dlpContextPartType;
            }

            private set
            {
                this.dlpContextPartType = value;
            }
        }

        /// <summary>
        /// A break part has empty text and empty subcategories. It reaches the three-argument
        /// constructor through the two-argument one.
        /// </summary>
        public static DlpDetectionContextPart CreateBreak()
        {
            return new DlpDetectionContextPart(string.Empty, DlpContextPartType.Break);
        }
    }
}
