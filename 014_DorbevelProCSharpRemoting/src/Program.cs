/*
 * Runs a .NET Remoting server set up from a config file until return is pressed.
 */
using System.Runtime.Remoting;

namespace Dorbevel.ProCSharp.Remoting
{
  class Program
  {
    static void Main()
    {
      RemotingConfiguration.Configure("RemoteServer.exe.config", false);
      System.Console.WriteLine("press return to exit");
      System.Console.ReadLine();
    }
  }
}
