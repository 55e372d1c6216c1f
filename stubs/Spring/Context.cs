// Stand-in for Spring.Context (Spring.NET, not served here): the application context through which
// an XML file's object definitions are looked up by name.
using System;

namespace Spring.Context
{
    public interface IApplicationContext : IDisposable
    {
        bool ContainsObject(string name);

        object GetObject(string name);
    }
}
