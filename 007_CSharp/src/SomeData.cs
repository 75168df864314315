/*
 * Provides one lazily created SomeData instance through a static accessor.
 */
namespace CSharp
{
    public class SomeData
    {
    }

    public class Singleton
    {
        private static SomeData s = null;

        public static SomeData GetObject()
        {
            // Created on the first call; later calls return the same object.
            if (s == null)
            {
                s = new SomeData();
              }

            return s;
        }
    }
}
