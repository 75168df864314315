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

    /// <summary>
    /// The caller's variable itself is passed, so the change reaches it.
    /// </summary>
    public void ChangeVal (ref int i)
    {
      i++;
    }

    /// <summary>
    /// An out parameter must be set before the method returns.
    /// </summary>
    public void GetVal (out int i)
    {
      i = 42;
    }
  };
}
