// Stand-in for the Small Basic runtime library: the graphics window, a Windows Forms form that is
// made on first use and shown by SmallBasicApplication.EndProgram.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public static class GraphicsWindow
  {
    internal static Form form;

    internal static Form Window
    {
      get
      {
        return form ?? (form = new Form());
      }
    }

    public static Primitive Width
    {
      set
      {
        Window.ClientSize = new Size(value.ToInteger(), Window.ClientSize.Height);
      }
    }

    public static Primitive Height
    {
      set
      {
        Window.ClientSize = new Size(Window.ClientSize.Width, value.ToInteger());
      }
    }

    public static Primitive BackgroundColor
    {
      set
      {
        Window.BackColor = ColorTranslator.FromHtml(value.ToString().Trim());
      }
    }

    public static Primitive Title
    {
      set
      {
        Window.Text = value.ToString();
      }
    }

    /// <summary>
    /// Adds a Label control, where Small Basic draws the text on the window's canvas, so here the
    /// text shows up in Window.Controls.
    /// </summary>
    public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text)
    {
      Window.Controls.Add(new Label
      {
        Text = text.ToString(),
        Location = new Point(x.ToInteger(), y.ToInteger()),
        AutoSize = true,
        MaximumSize = new Size(width.ToInteger(), 0),
        BackColor = Color.Transparent
      });
    }
  }
}
