/*
 * Presents several schedule providers as one. TaskSchedules joins all of their schedules and is
 * enumerated afresh on each read, and Updated is raised whenever any provider raises its own. The
 * event starts with a do-nothing handler, so raising it never meets a null delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    public sealed class ScheduleProviderAggregator : IScheduleProvider
    {
        private readonly IEnumerable<IScheduleProvider> _providers;
        public event Action Updated = Actions.DoNothing;

        public ScheduleProviderAggregator(params IScheduleProvider[] providers)
        {
            _providers = providers;
            foreach (var provider in providers)
            {
                provider.Updated += () => Updated();
            }
        }

        public IEnumerable<TaskSchedule> TaskSchedules
        {
            get { return _providers.SelectMany(provider => provider.TaskSchedules); }
        }
    }
}
