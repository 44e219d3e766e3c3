// Stand-in for the Small Basic runtime library: the program's start and end, random numbers and
// the text window.
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public static class Math
  {
    private static readonly System.Random random = new System.Random();

    public static Primitive GetRandomNumber(Primitive maxNumber)
    {
      return random.Next(1, maxNumber.ToInteger() + 1);
    }
  }

  public static class TextWindow
  {
    // The stand-in has no text window, so it is never visible and there is nothing to wait for.
    public static void PauseIfVisible()
    {
    }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    // Nothing needs to be set up before the program's first statement.
    public static void BeginProgram()
    {
    }

    // Runs the graphics window's message loop, if the program made the window, until it is closed.
    public static void EndProgram()
    {
      if (GraphicsWindow.form != null)
      {
        Application.Run(GraphicsWindow.form);
      }
    }
  }
}
