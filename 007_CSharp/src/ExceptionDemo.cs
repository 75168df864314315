/*
 * Throws an ArgumentException from one method and catches it in another, showing ordered catch
 * clauses and a finally block.
 */
namespace CSharp
{
    using System;


    public class ExceptionDemo
    {
        public void ThrowMethod()
        {
            throw new ArgumentException("error");
        }

        public void Handler()
        {
            // The specific ArgumentException catch must come before the general Exception one, so
            // it handles this throw.
            try
            {
                ThrowMethod();
            }
            catch (ArgumentException a)
            {
                Console.WriteLine(a.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                // Runs after whichever catch handled the exception.
                Console.WriteLine("Finally");
            }
        }
   
    }
}
