/*
 * Test hooks that make the process spin forever or crash when marker files exist in the product
 * binary directory. Each public method returns at once when its marker is absent.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Cytazo
{
    public static class TestProductFailuresCreator
    {
        /// <summary>
        /// These three markers are checked once, when the class is first used, so adding or
        /// removing them later has no effect in a running process. The finish marker, by contrast,
        /// is checked on every call.
        /// </summary>
        private static readonly bool IsHangOnStartEnabled =
            SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory("hang_onstart.enabler");

        private static readonly bool IsHangOnRequestEnabled =
            SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory("hang_onrequest.enabler");

        private static readonly bool IsCrashOnRequestEnabled =
            SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory("crash_onrequest.enabler");

        public static void HangOnStartIfNeeded()
        {
            if (!IsHangOnStartEnabled)
            {
                return;
            }

            while (true)
            {
            }
        }

        public static void HangOnFinishIfNeeded()
        {
            const string finishHangEnablerFileName = "hang_onfinish.enabler";
            if (!SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory(finishHangEnablerFileName))
            {
                return;
            }

            while (true)
            {
            }
        }

        public static void CreateFailureOnRequestIfTestModeIsOn()
        {
            // The crash runs first, so with both markers present the hang is reached only if the
            // crash does not end the process.
            CrashOnRequestIfNeeded();
            HangOnRequestIfNeeded();
        }

        private static void HangOnRequestIfNeeded()
        {
            if (!IsHangOnRequestEnabled)
            {
                return;
            }

            while (true)
            {
            }
        }

        private static void CrashOnRequestIfNeeded()
        {
            if (!IsCrashOnRequestEnabled)
            {
                return;
            }

            // The exception is thrown on a new thread where nothing catches it, so it is unhandled
            // instead of reaching the caller's handlers. By default .NET 4.5 ends the process on
            // an unhandled thread exception.
            var thread = new Thread(ThrowException);
            thread.Start();
            thread.Join();
        }

        private static void ThrowException()
        {
            throw new InvalidOperationException();
        }
    }
}
