using System;
using Enterprise.Common;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    ///     <see cref="ISubsetStorage" /> that always loads configuration created with given <see cref="IObjectCreator" />.
    ///     Setting values is not supported.
    /// </summary>
    /// <typeparam name="T">Type of the subset this instance will provide. Must be non-abstract class.</typeparam>
    public sealed class ReadonlyDefaultSubsetStorage<T> : ISubsetStorage
        where T : class
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ReadonlyDefaultSubsetStorage{T}" /> class.
        /// </summary>
        /// <param name="objectCreator">Provides the default instance of the <typeparamref name="T" /> class.</param>
        public ReadonlyDefaultSubsetStorage(IObjectCreator objectCreator)
        {
            CodeContracts.VerifyNotNull(objectCreator, "objectCreator");
            _objectCreator = objectCreator;
        }

        /// <summary>
        ///     Always loads the default configuration created with <see cref="IObjectCreator" />.
        /// </summary>
        public SubsetLoadingResult Load()
        {
            return new SubsetLoadingResult(_objectCreator.CreateObject<T>());
        }

        /// <summary>
        ///     Not supported.
        /// </summary>
        public void Save(object settings)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        ///     Not supported.
        /// </summary>
        public void Delete()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        ///     Gets the type of stored subset.
        /// </summary>
        public Type SettingsType
        {
            get { return typeof (T); }
        }

        private readonly IObjectCreator _objectCreator;
    }
}
