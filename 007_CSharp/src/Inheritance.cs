namespace CSharp
{
    public abstract class Base
    {
        // this is like a method with an empty body and it must be overriden
        public abstract void Bar();

        public virtual void Foo1()
        {
        }
    }

    public class Derived : Base
    {
        public override void Foo1()
        {
            // This keeps the base behavior, which is empty here.
            base.Foo1();
        }

        public override void Bar()
        {
        }
    }
}
