/*
 * Implements IDisposable with an empty Dispose, so instances fit a using statement.
 */
namespace CSharp
{
    using System;

    public class Resource : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
