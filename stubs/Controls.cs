// Stand-in for the Small Basic runtime library: buttons on the graphics window.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public delegate void SmallBasicCallback();

  public static class Controls
  {
    private static int buttons;

    public static event SmallBasicCallback ButtonClicked;

    public static Primitive LastClickedButton { get; private set; }

    public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
    {
      string name = "Button" + ++buttons;
      Button button = new Button
      {
        Name = name,
        Text = caption.ToString(),
        Location = new Point(left.ToInteger(), top.ToInteger())
      };
      button.Size = button.PreferredSize;
      button.Click += (sender, e) =>
      {
        LastClickedButton = name;
        ButtonClicked?.Invoke();
      };
      GraphicsWindow.Window.Controls.Add(button);
      return name;
    }

    public static void SetSize(Primitive control, Primitive width, Primitive height)
    {
      GraphicsWindow.Window.Controls[control.ToString()].Size = new Size(width.ToInteger(), height.ToInteger());
    }
  }
}
