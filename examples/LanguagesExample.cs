/*
 * Calls Foo on a new PassingParameters with the value 42.
 */
using Dorbevel.ProCSharp.Languages;

namespace Examples
{
    static class LanguagesExample
    {
        public static void Run()
        {
            new PassingParameters().Foo(42);
        }
    }
}
