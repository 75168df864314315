/*
 * Walks through language features in sequence: ref and out arguments, a narrowing cast, event
 * subscription, delegate binding and combining, loops, integer types, a lazily created singleton,
 * array initializers and an enum switch mapping card suits to colors.
 */
namespace CSharp
{
    using System;
    using Dorbevel.ProCSharp.Languages;


    class Program
    {
        static void Main(string[] args)
        {
            int x = 1;
            PassingParameters passingParameters = new PassingParameters();
            // A ref argument must be assigned before the call, while y can stay unassigned because
            // an out argument must be assigned by the callee.
            passingParameters.ChangeVal(ref x);
            int y;
            passingParameters.GetVal(out y);

            long l = 3;
            // Long to int needs an explicit cast; 3 fits, but larger values would wrap in an
            // unchecked context.
            int y2 = (int)l;

            // test event and delegate
            EventDemo eventDemo = new EventDemo();
            Subscriber subscriber = new Subscriber();
            // This first call has no subscribers and prints nothing; only the second, after
            // subscribing, prints Handler 44.
            eventDemo.FireEvent();
            eventDemo.DemoEvent += subscriber.Handler;
            eventDemo.FireEvent();

            // event and delegate
            Demo demo = new Demo();
            // A delegate can bind an instance method here or a static one below; Invoke(33) prints
            // Bar 33.
            DemoDelegate d = demo.Bar;
            d.Invoke(33);
            DemoDelegate d2 = Demo.Foo;
            // Combining yields a multicast delegate that calls Bar then Foo with the same
            // argument.
            DemoDelegate d3 = d + d2;


            // test while loop
            int count = 0;
            // The test runs first; count++ prints the old value, giving 0, 1, 2.
            while (count < 3)
            {
                Console.WriteLine(count++);
            }

            // test do while
            count = 0;
            // The body runs before the test, so it executes at least once.
            do
            {
                Console.WriteLine(count++);
            }
            while (count < 3);


            int[] ii = { 1, 2, 3 };
            foreach (int i in ii)
            {
                Console.WriteLine(i);
            }



            // diff kind of ints
            short s = 2;
            long l2 = 3;
            uint ui = 4;
            ushort us = 5;
            ulong ul = 6;
            // Count is 3 after the do-while, so this prints 3 2 3 4 5 6.
            Console.WriteLine("{0} {1} {2} {3} {4} {5}", count, s, l2, ui, us, ul);

            SomeData someData = Singleton.GetObject();

            // test array instanting
            int[] intss = {1,2,3};
            int[] intss2 = new int[] { 1, 2, 3 };

            // test enum
            Color color = Color.Red;
            // Diamond shares the Heart case, so this yields "Red".
            string result = GetColor(Suit.Diamond);
        }

        private static string GetColor(Suit s)
        {
            // Stacked labels share one body; default covers values outside the four named suits.
            switch (s)
            {
                case Suit.Heart:
                case Suit.Diamond:
                    return "Red";

                case Suit.Club:
                case Suit.Spade:
                    return "Black";

                default:
                    return "Unknown";
            }
        }
    }
}
