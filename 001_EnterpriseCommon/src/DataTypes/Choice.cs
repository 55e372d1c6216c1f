/*
 * Holds a value of exactly one of two types and records which one it holds. A protected
 * constructor stores the value as an object and sets Kind to the matching type parameter. Dispatch
 * then hands the value to the callback for that variant. Subclasses decide which constructors they
 * expose.
 */
using System;
using System.Linq;

namespace Enterprise.Common.DataTypes
{
    [Serializable]
    [NullIsOkForMembers]
    public class Choice<T1, T2>
    {
        protected Choice(T1 data)
        {
            Kind = typeof(T1);
            _data = data;
        }

        protected Choice(T2 data)
        {
            Kind = typeof(T2);
            _data = data;
        }

        public TResult Dispatch<TResult>(Func<T1, TResult> onVariant1, Func<T2, TResult> onVariant2)
        {
            // Only Kind is compared, so any Kind other than typeof(T1) goes to the second
            // callback.
            if (typeof(T1) == Kind)
                return onVariant1(Variant1);
            return onVariant2(Variant2);
        }

        public void Dispatch(Action<T1> onVariant1, Action<T2> onVariant2)
        {
            if (typeof(T1) == Kind)
                onVariant1(Variant1);
            else
                onVariant2(Variant2);
        }

        public override string ToString()
        {
            var result = string.Format(
                "{0}(Kind = {1}, Value = {2})",
                GetType().Name,
                Kind,
                Dispatch(
                    variant1 => variant1.ToString(),
                    variant2 => variant2.ToString()
                )
            );

            return result;
        }

        /// <summary>
        /// Dispatch reaches this getter only when Kind matches, so the guard is a consistency check
        /// rather than the usual path.
        /// </summary>
        private T1 Variant1
        {
            get {
                Guard.CheckTrue<InvalidOperationException>(
                    typeof(T1) == Kind,
                    () => new InvalidOperationException());
                return (T1)_data;
            }
        }

        private T2 Variant2
        {
            get {
                Guard.CheckTrue<InvalidOperationException>(
                    typeof(T2) == Kind,
                    () => new InvalidOperationException());
                return (T2)_data;
            }
        }

        /// <summary>
        /// Kind is the type parameter chosen by the constructor, not the runtime type of the value.
        /// For example, a subclass of T1 passed as T1 still gives typeof(T1).
        /// </summary>
        private Type Kind { get; set; }
        private readonly object _data;

        /// <summary>
        /// Runs once per closed generic type and checks through Guard that T1 and T2 differ,
        /// because Kind could not tell identical variants apart. Any exception thrown here reaches
        /// callers wrapped in TypeInitializationException.
        /// </summary>
        static Choice()
        {
            var types = new[] { typeof(T1), typeof(T2) };
            Guard.CheckTrue<ContractViolationException>(
                types.Distinct().Count() == types.Length,
                () => new ContractViolationException("variant types must be different"));
        }
    }
}
