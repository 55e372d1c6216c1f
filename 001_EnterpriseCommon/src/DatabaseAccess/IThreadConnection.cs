using System;
using System.Data;

namespace Enterprise.Common.DatabaseAccess
{
    /// <summary>
    /// The connection shared by the thread; disposing releases this owner's share of it.
    /// </summary>
    public interface IThreadConnection : IDisposable
    {
        IDbConnection Connection { get; }
    }
}
