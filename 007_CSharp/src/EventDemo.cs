/*
 * Declares a delegate taking an int, an event of that delegate type that fires with 44, and a
 * subscriber whose handler prints the value.
 */
namespace CSharp
{
    public delegate void DemoDelegate(int x);

    public class EventDemo
    {
        public event DemoDelegate DemoEvent;

        public void FireEvent()
        {
            // With no handlers attached the event is null, so the call is skipped.
            if (this.DemoEvent != null)
                this.DemoEvent(44);
        }
    }

    public class Subscriber
    {
        public void Handler(int x)
        {
            System.Console.WriteLine("Handler {0}", x);
        }
    }
}
