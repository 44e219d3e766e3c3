// Stand-in for the Small Basic runtime library: the sound device. This machine has none, so each
// note that PlayMusic would sound is written to standard output as a line instead.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
  public static class Sound
  {
    // Semitones from C up to each note letter.
    private const string Letters = "CDEFGAB";
    private static readonly int[] Semitones = { 0, 2, 4, 5, 7, 9, 11 };

    // O and a digit set the octave; a note letter and the digits after it sound a note that
    // lasts 1/n of a 2000 ms whole note. A in octave 4 is 440 Hz, in equal temperament.
    public static void PlayMusic(Primitive notes)
    {
      int octave = 4;
      foreach (string part in notes.ToString().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
      {
        int number = int.Parse(part.Substring(1), CultureInfo.InvariantCulture);
        if (part[0] == 'O')
        {
          octave = number;
          continue;
        }
        int fromA = Semitones[Letters.IndexOf(part[0])] + 12 * (octave - 4) - 9;
        double frequency = 440 * System.Math.Pow(2, fromA / 12.0);
        double milliseconds = System.Math.Round(2000.0 / number, MidpointRounding.AwayFromZero);
        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}{1} {2:0.00} Hz {3} ms", part[0], octave, frequency, milliseconds));
      }
    }
  }
}
