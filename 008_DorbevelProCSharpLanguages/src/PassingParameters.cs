using System;

namespace Dorbevel.ProCSharp.Languages
{
  [Serializable]
  public class PassingParameters
  {
    public PassingParameters ()
    {
    }
    
    /// <summary>
    /// The int is copied in, so changes to i never reach the caller.
    /// </summary>
    public void Foo (int i)
    {
      Console.Out.WriteLine (i);
    }
  };
}
