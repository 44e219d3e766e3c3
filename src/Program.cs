/// <summary>
/// Hands control to _SmallBasicProgram._Main on a single-threaded apartment thread, which Windows
/// Forms needs.
/// </summary>
internal static class Program
{
  [global::System.STAThread]
  private static void Main()
  {
    _SmallBasicProgram._Main();
  }
}
