namespace Enterprise.Common.ReactiveTests
{
    /// <summary>
    /// Tells whether the product runs under the reactive-tests harness: the harness signals its
    /// presence by the marker file rtharness.enabler beside the product's binaries, read once.
    /// </summary>
    public static class TestHarnessPresenceSignaler
    {
        public const string MarkerFileName = "rtharness.enabler";

        public static bool IsTestHarnessPresent { get; } = SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory(MarkerFileName);
    }
}
