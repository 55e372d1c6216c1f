namespace Enterprise.Common
{
    /// <summary>
    /// Сохраняет информацию о событии падения процесса
    /// </summary>
    public interface IProcessFailureEventSaver
    {
        /// <summary>
        /// Сохраняет информацию о событии падения процесса
        /// </summary>
        void SaveFailureEvent();
    }
}
