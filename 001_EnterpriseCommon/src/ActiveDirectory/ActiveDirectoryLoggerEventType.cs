namespace Enterprise.Common.ActiveDirectory
{
    /// <summary>
    /// Event categories for directory logging; the names may be stored, so renaming one can break
    /// log consumers.
    /// </summary>
    public enum ActiveDirectoryLoggerEventType
    {
        /// <summary>
        /// Возникла ошибка при работе с active directory
        /// </summary>
        ProcessingError,

        /// <summary>
        /// Группа, на которую ссылается объекта, не была найдена
        /// </summary>
        GroupWasNotFound,

        /// <summary>
        /// Во время резолвинга группы были обнаружены несколько одинаковых групп
        /// </summary>
        SeveralIdenticalGroupsWhereFound,

        /// <summary>
        /// Пользователь в домене не найден
        /// </summary>
        UserWasNotFound
    }
}
