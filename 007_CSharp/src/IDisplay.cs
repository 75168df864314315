/*
 * Declares an interface with a single parameterless Display method.
 */
namespace CSharp
{

    public interface IDisplay
    {
        void Display();
    }
}
