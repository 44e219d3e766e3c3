// Stand-in for the Small Basic runtime library: a Small Basic value, kept as its text.
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
  public struct Primitive
  {
    private readonly string value;

    private Primitive(string value)
    {
      this.value = value;
    }

    public static implicit operator Primitive(string value)
    {
      return new Primitive(value);
    }

    public static implicit operator Primitive(double value)
    {
      return new Primitive(value.ToString(CultureInfo.InvariantCulture));
    }

    public static Primitive operator ==(Primitive left, Primitive right)
    {
      return left.value == right.value ? "True" : "False";
    }

    public static Primitive operator !=(Primitive left, Primitive right)
    {
      return left.value != right.value ? "True" : "False";
    }

    public static bool ConvertToBoolean(Primitive primitive)
    {
      return primitive.value == "True";
    }

    internal int ToInteger()
    {
      // Text that is not a number throws here, where Small Basic reads it as 0.
      return (int)double.Parse(value, CultureInfo.InvariantCulture);
    }

    public override string ToString()
    {
      return value;
    }
  }
}
