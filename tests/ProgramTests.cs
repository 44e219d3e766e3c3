/*
 * Runs the program once on a separate thread and checks its window and the lines that button
 * clicks write to standard output. RunningProgram is the class fixture shared by every test: it
 * captures Console output, starts the thread and waits for a visible form, and Click returns what
 * one click wrote. StartTestLast puts the test that closes the window after the others, which need
 * it open. ProgramTests checks each button's note, the tune and the window's layout, then closes
 * the window and waits for the thread to end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace NutZuzi.Tests
{
  // The program keeps its state in static fields, so it runs once, as its Main starts it, for all
  // the tests; the start test closes its window and so runs last.
  public sealed class RunningProgram
  {
    /// <summary>
    /// The thread starts at _Main itself, so the form's message loop runs on this thread, not on
    /// the test's.
    /// </summary>
    public readonly Thread Thread = new Thread(_SmallBasicProgram._Main);
    public readonly StringWriter Output = new StringWriter();
    public readonly Form Window;

    public RunningProgram()
    {
      // Console.SetOut is process-wide and set before Start, so writes made during start-up are
      // captured too.
      Console.SetOut(Output);
      // Must precede Start; Windows Forms needs a single-threaded apartment, as Main's STAThread
      // attribute gives it.
      Thread.SetApartmentState(ApartmentState.STA);
      Thread.Start();
      // The form becomes visible only once its message loop runs, so after this Invoke can reach
      // it; the assertion fails after 30 s.
      Assert.True(SpinWait.SpinUntil(() => Application.OpenForms.Count > 0 && Application.OpenForms[0].Visible, 30000));
      Window = Application.OpenForms[0];
    }

    public List<Button> Buttons
    {
      get
      {
        // Labels are skipped, and order follows the Controls collection, which is the order in
        // which the buttons were added.
        return Window.Controls.OfType<Button>().ToList();
      }
    }

    // Clicks the button at that index and gives back the lines that the click wrote.
    public string[] Click(int index)
    {
      // Invoke waits for the click to finish on the window's thread, so after clearing, the output
      // holds only that click's lines.
      Output.GetStringBuilder().Clear();
      Window.Invoke((Action)Buttons[index].PerformClick);
      // Empty entries are dropped, so a click that writes nothing gives an empty array.
      return Output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }
  }

  public sealed class StartTestLast : ITestCaseOrderer
  {
    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
    {
      // False sorts before true and OrderBy is stable, so the other tests keep their order and the
      // start test comes last.
      return testCases.OrderBy(testCase => testCase.TestMethod.Method.Name == nameof(ProgramTests.StartOpensTheWindowAndClosingItEndsTheRun));
    }
  }

  [TestCaseOrderer("NutZuzi.Tests.StartTestLast", "NutZuzi.Tests")]
  public sealed class ProgramTests : IClassFixture<RunningProgram>
  {
    private readonly RunningProgram program;

    public ProgramTests(RunningProgram program)
    {
      this.program = program;
    }

    [Fact]
    public void EachNoteButtonPlaysItsNote()
    {
      string[] notes =
      {
        "D5 587.33 Hz 250 ms", "E5 659.26 Hz 286 ms", "F5 698.46 Hz 333 ms", "G5 783.99 Hz 400 ms",
        "A5 880.00 Hz 250 ms", "C5 523.25 Hz 250 ms", "B5 987.77 Hz 250 ms", "D5 587.33 Hz 500 ms"
      };
      // Index i clicks the i-th button: index 1 expects 286 ms, which is 2000 / 7 = 285.7 rounded.
      for (int index = 0; index < notes.Length; index++)
      {
        Assert.Equal(new[] { notes[index] }, program.Click(index));
      }
    }

    [Fact]
    public void MuzaPlaysTheTune()
    {
      string[] tune =
      {
        "C5 523.25 Hz 250 ms", "C5 523.25 Hz 250 ms", "G5 783.99 Hz 250 ms", "G5 783.99 Hz 250 ms",
        "A5 880.00 Hz 250 ms", "A5 880.00 Hz 250 ms", "G5 783.99 Hz 500 ms", "F5 698.46 Hz 250 ms",
        "F5 698.46 Hz 250 ms", "E5 659.26 Hz 250 ms", "E5 659.26 Hz 250 ms", "D5 587.33 Hz 250 ms",
        "D5 587.33 Hz 250 ms", "C5 523.25 Hz 500 ms"
      };
      // Index 8 is the ninth button, MUZA.
      Assert.Equal(tune, program.Click(8));
    }

    [Fact]
    public void StartOpensTheWindowAndClosingItEndsTheRun()
    {
      Form window = program.Window;
      Assert.Equal(new Size(360, 480), window.ClientSize);
      Assert.Equal(Color.Blue.ToArgb(), window.BackColor.ToArgb());
      Assert.Contains(window.Controls.OfType<Label>(), label => label.Text.Trim() == "Inna Wersja NutZuzi");
      List<Button> buttons = program.Buttons;
      Assert.Equal(new[] { "DO", "RE", "MI", "FA", "SO", "LA", "SI", "DO", "MUZA" }, buttons.Select(button => button.Text.Trim()));
      Assert.Equal(new[] { 60, 100, 140, 180, 220, 260, 300, 340, 400 }, buttons.Select(button => button.Top));
      // Every button sits at x 100 and is 100 wide and 30 high.
      Assert.All(buttons, button => Assert.Equal(new Rectangle(100, button.Top, 100, 30), button.Bounds));
      // Closing must run on the window's thread; it ends the message loop, and Join then waits up
      // to 30 s for _Main to return.
      window.Invoke((Action)window.Close);
      Assert.True(program.Thread.Join(30000));
    }
  }
}
