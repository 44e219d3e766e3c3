/// <summary>
/// Builds a small note-playing keypad in the Small Basic graphics window. _Main sizes and colours
/// the window, draws a caption, adds nine buttons in one column and stores the name each AddButton
/// call returns in a static field. It then subscribes dodaj to Controls.ButtonClicked. From then
/// on, each click runs dodaj, which compares Controls.LastClickedButton against those stored names
/// and passes the matching music string to Sound.PlayMusic. The stored names are the only state
/// shared between setup and the click handler.
/// </summary>
internal sealed class _SmallBasicProgram
{
  /// <summary>
  /// Each of these fields holds the control name that Controls.AddButton returned for one button,
  /// not the button itself. dodaj identifies the clicked button by comparing these names with
  /// LastClickedButton, so they must be assigned before any click can reach the handler.
  /// </summary>
  private static global::Microsoft.SmallBasic.Library.Primitive @do;
  private static global::Microsoft.SmallBasic.Library.Primitive re;
  private static global::Microsoft.SmallBasic.Library.Primitive mi;
  private static global::Microsoft.SmallBasic.Library.Primitive fa;
  private static global::Microsoft.SmallBasic.Library.Primitive so;
  private static global::Microsoft.SmallBasic.Library.Primitive la;
  private static global::Microsoft.SmallBasic.Library.Primitive si;
  private static global::Microsoft.SmallBasic.Library.Primitive dol;
  private static global::Microsoft.SmallBasic.Library.Primitive muza;
  private static global::Microsoft.SmallBasic.Library.Primitive wylo;
  internal static void _Main()
  {
    // Starts the Small Basic runtime. It must come before any GraphicsWindow or Controls call, and
    // EndProgram at the bottom closes the pair.
    global::Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    // A 360 by 480 window fits the column of buttons. They span x 100 to 200, and the lowest one
    // ends at y 430.
    global::Microsoft.SmallBasic.Library.GraphicsWindow.Width = (global::Microsoft.SmallBasic.Library.Primitive)360.0;
    global::Microsoft.SmallBasic.Library.GraphicsWindow.Height = (global::Microsoft.SmallBasic.Library.Primitive)480.0;
    global::Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (global::Microsoft.SmallBasic.Library.Primitive)"#0000FF ";
    global::Microsoft.SmallBasic.Library.GraphicsWindow.Title = (global::Microsoft.SmallBasic.Library.Primitive)"K&Morrow  Klikaj";
    // The caption is wrapped to a 300-pixel width starting at x 120. It sits at y 20, above the
    // first button at y 60.
    global::Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText((global::Microsoft.SmallBasic.Library.Primitive)120.0, (global::Microsoft.SmallBasic.Library.Primitive)20.0, (global::Microsoft.SmallBasic.Library.Primitive)300.0, (global::Microsoft.SmallBasic.Library.Primitive)"Inna Wersja NutZuzi ");
    // The note buttons share x = 100 and step down 40 pixels each, from y 60 to y 340. With the
    // 30-pixel height set below, that leaves a 10-pixel gap between neighbours, for example 60 to
    // 90, then 100.
    _SmallBasicProgram.@do = global::Microsoft.SmallBasic.Library.Controls.AddButton((global::Microsoft.SmallBasic.Library.Primitive)" DO ", (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)60.0);
    _SmallBasicProgram.re = global::Microsoft.SmallBasic.Library.Controls.AddButton((global::Microsoft.SmallBasic.Library.Primitive)" RE ", (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)100.0);
    _SmallBasicProgram.mi = global::Microsoft.SmallBasic.Library.Controls.AddButton((global::Microsoft.SmallBasic.Library.Primitive)" MI ", (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)140.0);
    _SmallBasicProgram.fa = global::Microsoft.SmallBasic.Library.Controls.AddButton((global::Microsoft.SmallBasic.Library.Primitive)" FA ", (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)180.0);
    _SmallBasicProgram.so = global::Microsoft.SmallBasic.Library.Controls.AddButton((global::Microsoft.SmallBasic.Library.Primitive)" SO ", (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)220.0);
    _SmallBasicProgram.la = global::Microsoft.SmallBasic.Library.Controls.AddButton((global::Microsoft.SmallBasic.Library.Primitive)" LA ", (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)260.0);
    _SmallBasicProgram.si = global::Microsoft.SmallBasic.Library.Controls.AddButton((global::Microsoft.SmallBasic.Library.Primitive)" SI ", (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)300.0);
    // This label differs from the first button's only by the missing leading space. The name
    // stored in dol is still separate, so dodaj tells the two apart.
    _SmallBasicProgram.dol = global::Microsoft.SmallBasic.Library.Controls.AddButton((global::Microsoft.SmallBasic.Library.Primitive)"DO ", (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)340.0);
    // MUZA sits at y 400, 60 pixels below the last note button instead of 40, so a 30-pixel gap
    // sets it apart from the single-note column.
    _SmallBasicProgram.muza = global::Microsoft.SmallBasic.Library.Controls.AddButton((global::Microsoft.SmallBasic.Library.Primitive)"MUZA", (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)400.0);
    // SetSize is addressed by the stored name, so every button must already exist and have its
    // name saved before this block runs.
    global::Microsoft.SmallBasic.Library.Controls.SetSize((global::Microsoft.SmallBasic.Library.Primitive)_SmallBasicProgram.@do, (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)30.0);
    global::Microsoft.SmallBasic.Library.Controls.SetSize((global::Microsoft.SmallBasic.Library.Primitive)_SmallBasicProgram.re, (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)30.0);
    global::Microsoft.SmallBasic.Library.Controls.SetSize((global::Microsoft.SmallBasic.Library.Primitive)_SmallBasicProgram.mi, (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)30.0);
    global::Microsoft.SmallBasic.Library.Controls.SetSize((global::Microsoft.SmallBasic.Library.Primitive)_SmallBasicProgram.fa, (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)30.0);
    global::Microsoft.SmallBasic.Library.Controls.SetSize((global::Microsoft.SmallBasic.Library.Primitive)_SmallBasicProgram.so, (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)30.0);
    global::Microsoft.SmallBasic.Library.Controls.SetSize((global::Microsoft.SmallBasic.Library.Primitive)_SmallBasicProgram.la, (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)30.0);
    global::Microsoft.SmallBasic.Library.Controls.SetSize((global::Microsoft.SmallBasic.Library.Primitive)_SmallBasicProgram.si, (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)30.0);
    global::Microsoft.SmallBasic.Library.Controls.SetSize((global::Microsoft.SmallBasic.Library.Primitive)_SmallBasicProgram.dol, (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)30.0);
    global::Microsoft.SmallBasic.Library.Controls.SetSize((global::Microsoft.SmallBasic.Library.Primitive)_SmallBasicProgram.muza, (global::Microsoft.SmallBasic.Library.Primitive)100.0, (global::Microsoft.SmallBasic.Library.Primitive)30.0);
    _SmallBasicProgram.wylo = global::Microsoft.SmallBasic.Library.Math.GetRandomNumber((global::Microsoft.SmallBasic.Library.Primitive)100.0);
    // Subscribing after all buttons are created means the handler always finds every field filled.
    // The event passes no arguments, so dodaj reads the sender from Controls.LastClickedButton.
    global::Microsoft.SmallBasic.Library.Controls.ButtonClicked += _SmallBasicProgram.dodaj;
    // Only pauses when the text window is open. This program draws only in the graphics window,
    // which stays on screen and keeps handling clicks.
    global::Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    global::Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
  
  /// <summary>
  /// Runs on every button click. It tests the clicked name against each stored field in turn, using
  /// separate if blocks rather than else-if, so every test is evaluated on each click. A click on a
  /// control whose name matches no field plays nothing.
  /// </summary>
  internal static void dodaj()
  {
    // The == between two Primitives yields a Primitive holding a truth value. ConvertToBoolean
    // turns it back into a C# bool for the if.
    if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::Microsoft.SmallBasic.Library.Primitive)(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton == _SmallBasicProgram.@do)))
    {
      // The PlayMusic string uses the library's notation: O5 selects octave 5, and a letter
      // followed by a number plays that note with that length. Here D8 plays D as an eighth note;
      // the surrounding spaces separate the tokens.
      global::Microsoft.SmallBasic.Library.Sound.PlayMusic((global::Microsoft.SmallBasic.Library.Primitive)" O5 D8 ");
    }
    
    if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::Microsoft.SmallBasic.Library.Primitive)(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton == _SmallBasicProgram.re)))
    {
      global::Microsoft.SmallBasic.Library.Sound.PlayMusic((global::Microsoft.SmallBasic.Library.Primitive)" O5 E7 ");
    }
    
    if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::Microsoft.SmallBasic.Library.Primitive)(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton == _SmallBasicProgram.mi)))
    {
      global::Microsoft.SmallBasic.Library.Sound.PlayMusic((global::Microsoft.SmallBasic.Library.Primitive)" O5 F6 ");
    }
    
    if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::Microsoft.SmallBasic.Library.Primitive)(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton == _SmallBasicProgram.fa)))
    {
      // Same pattern without the leading space. G5 plays G with a length value of 5 in octave 5.
      global::Microsoft.SmallBasic.Library.Sound.PlayMusic((global::Microsoft.SmallBasic.Library.Primitive)"O5 G5 ");
    }
    
    if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::Microsoft.SmallBasic.Library.Primitive)(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton == _SmallBasicProgram.so)))
    {
      global::Microsoft.SmallBasic.Library.Sound.PlayMusic((global::Microsoft.SmallBasic.Library.Primitive)"O5 A8 ");
    }
    
    if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::Microsoft.SmallBasic.Library.Primitive)(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton == _SmallBasicProgram.la)))
    {
      global::Microsoft.SmallBasic.Library.Sound.PlayMusic((global::Microsoft.SmallBasic.Library.Primitive)"O5 C8 ");
    }
    
    if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::Microsoft.SmallBasic.Library.Primitive)(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton == _SmallBasicProgram.si)))
    {
      global::Microsoft.SmallBasic.Library.Sound.PlayMusic((global::Microsoft.SmallBasic.Library.Primitive)"O5 B8");
    }
    
    if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::Microsoft.SmallBasic.Library.Primitive)(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton == _SmallBasicProgram.dol)))
    {
      // The length number here is 4, so this note is twice as long as an 8-length note.
      global::Microsoft.SmallBasic.Library.Sound.PlayMusic((global::Microsoft.SmallBasic.Library.Primitive)"O5 D4");
    }
    
    // MUZA plays a phrase instead of a single note, using the same name comparison as the note
    // buttons.
    if (global::Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((global::Microsoft.SmallBasic.Library.Primitive)(global::Microsoft.SmallBasic.Library.Controls.LastClickedButton == _SmallBasicProgram.muza)))
    {
      // Fourteen notes in octave 5: twelve 8-length notes, plus C4 at the midpoint and again at
      // the end, held twice as long. Tokens are read left to right, so the order of the letters is
      // the order heard.
      global::Microsoft.SmallBasic.Library.Sound.PlayMusic((global::Microsoft.SmallBasic.Library.Primitive)"O5 C8 C8 G8 G8 A8 A8 G4 F8 F8 E8 E8 D8 D8 C4");
    }
  }
}
