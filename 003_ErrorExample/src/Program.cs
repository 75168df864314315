/*
 * Calls GetFullName on a Person held as object, bound at runtime through dynamic.
 */
using Dorbevel.ProCSharp.WPF;

namespace ErrorExample
{
    class Program
    {
        static void Main(string[] args)
        {
            Person person = new Person();
            // A missing or mismatched member fails only when run, not when compiled.
            object objPerson = new Person();
			((dynamic)objPerson).GetFullName("John", "Smith");
        }
    }
}
