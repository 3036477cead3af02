namespace System.Windows
{
  /// <summary>
  /// Draws DrawingVisual instances.
  /// </summary>
  /// <remarks>
  /// This class is used to render vector and image based content to DrawingVisual instances.
  /// </remarks>
  public class DrawingContext
  {
  }
}
