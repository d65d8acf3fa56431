/// <summary>
/// What IPixelConverter makes of one frame of pixels.
/// </summary>
public class Result {
}
