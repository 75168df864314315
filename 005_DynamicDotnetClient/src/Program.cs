using System;

namespace DynamicDotnetClient
{
   /// <summary>
   /// Late-bound COM client: no interop assembly is referenced, so member names are resolved only
   /// at run time.
   /// </summary>
   class Program
   {
      /// <summary>
      /// Fails at run time if the ProgID is not registered, since GetTypeFromProgID then returns
      /// null.
      /// </summary>
      static void Main(string[] args)
      {
         /*
             Declare a type whose value is the COMDemo object
             registered under the COMServer.COMDemo ProgID
         */         
          Type t = Type.GetTypeFromProgID("COMServer.COMDemo");
            
         /*
             Instantiate an object of this type
         */         
         dynamic demo = Activator.CreateInstance(t);

         /*
             Invoke methods on this object using readable 
             .NET dynamic syntax.
         */
         Console.WriteLine(demo.Greeting("Jordan"));

      }
   }
}
