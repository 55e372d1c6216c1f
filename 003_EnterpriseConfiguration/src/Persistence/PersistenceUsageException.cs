namespace Enterprise.Configuration.Persistence
{
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Exception of this type is thrown if the persistence usage is wrong.
    /// </summary>
    [Serializable]
    public sealed class PersistenceUsageException : ApplicationException
    {
        #region Public Constructors
        /// <summary>
        /// Constructor for serialization
        /// </summary>
        public PersistenceUsageException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Simple constructor
        /// </summary>
        public PersistenceUsageException(string message)
            : base(message)
        {
        }
        #endregion
    }
}
