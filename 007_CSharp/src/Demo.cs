/*
 * Holds one static and one instance method, each printing its argument with a label.
 */
namespace CSharp
{
    using System;

    internal class Demo
    {
        public static void Foo(int x)
        {
            Console.WriteLine("Foo {0}", x);
        }

        public void Bar(int x)
        {
            Console.WriteLine("Bar {0}", x);
        }
    }
}
