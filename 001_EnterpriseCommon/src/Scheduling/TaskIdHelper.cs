/*
 * Creates, but does not throw, the exception used when a task id is not supported; the message
 * includes the id.
 */
using System;

namespace Enterprise.Common.Scheduling
{
    public static class TaskIdHelper
    {
        public static Exception CreateNotSupportedException(string taskId)
        {
            return new NotSupportedException($"taskId={taskId} not supported.");
        }
    }
}
