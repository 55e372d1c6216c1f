/*
 * Event arguments that carry one value of any type and show it through ToString.
 */
namespace Enterprise.Common
{
    public sealed class DataEventArgs<TData> : System.EventArgs
    {
        private readonly TData _data;

        public DataEventArgs(TData data)
        {
            _data = data;
        }

        public override string ToString()
        {
            return _data.ToString(); 
        }
    }
}
