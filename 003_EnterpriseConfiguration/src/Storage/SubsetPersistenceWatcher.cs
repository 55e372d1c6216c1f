namespace Enterprise.Configuration.Storage {
    using System;

    using Enterprise.Configuration.UpdateNotifications;

    /// <summary>
    /// Наблюдатель за изменениями конфигурации
    /// </summary>
    public sealed class SubsetPersistenceWatcher {
        /// <summary>
        /// Наблюдатель за изменениями конфигурации
        /// </summary>
        /// <param name="subsetType">
        /// Тип списка конфигурации
        /// </param>
        /// <param name="subsetStatusEventSource">
        /// Источник событий конфигурации
        /// </param>
        public SubsetPersistenceWatcher(Type subsetType,
            IAfterSubsetUpdatedEventSource subsetStatusEventSource) {
            // Subscription happens in the constructor, so the watcher receives notifications for
            // its subset type for as long as the event source holds the handler.
            subsetStatusEventSource.SubscribeToSubsetUpdatedEvent(subsetType,
                this.OnSubsetUpdated);
        }

        /// <summary>
        /// Происходит, когда конфигурация обновлена
        /// </summary>
        public event Action SubsetUpdated = (() => { });

        /// <summary>
        /// Вызывает событие обновления
        /// </summary>
        private void OnSubsetUpdated() {
            // The event starts with an empty handler, so it is never null and can be raised
            // without a check even when nobody has subscribed.
            this.SubsetUpdated();
        }
    }
}
