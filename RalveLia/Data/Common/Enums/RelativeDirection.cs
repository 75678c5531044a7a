/*
 * Four direction codes with labels and a pair list, plus a mapping from a direction to a
 * System.Drawing rotation.
 */
using System.Drawing;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
  public class RelativeDirection
  {
    public const int Up = 0;
    public const int Down = 1;
    public const int Left = 2;
    public const int Right = 3;

    public static string ToString(int val)
    {
      switch (val)
      {
        case Up: return "Up";
        case Down: return "Down";
        case Left: return "Left";
        case Right: return "Right";
        // Any code other than 0 to 3 is shown as Unknown.
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      var ValuePairs = new DisplayPairList<int>();
      ValuePairs.Add(Up, "Up");
      ValuePairs.Add(Down, "Down");
      ValuePairs.Add(Left, "Left");
      ValuePairs.Add(Right, "Right");
      return ValuePairs;
    }

    /// <summary>
    /// Up and any unlisted code give no rotation; Right turns 90 degrees clockwise, Down 180, and
    /// Left 270 clockwise, a quarter turn anticlockwise. None of the results flip the image.
    /// </summary>
    public static RotateFlipType DirectionToRotation(int direction)
    {
      switch (direction)
      {
        case Down: return RotateFlipType.Rotate180FlipNone;
        case Left: return RotateFlipType.Rotate270FlipNone;
        case Right: return RotateFlipType.Rotate90FlipNone;
        default: return RotateFlipType.RotateNoneFlipNone;
      }
    }
  }
}
