/// <summary>
/// Orientation swirl mode depending on the knot's current direction. 
/// </summary>
/// <remarks>Swirling means gradually rotating Side,Up,Forward around the tangent (i.e. X).</remarks>
public enum CurvyOrientationSwirl
{
	/// <summary>
	/// No swirl
	/// </summary>
	None,
	/// <summary>
	/// Per-Segment calculation
	/// </summary>
	Segment,
	/// <summary>
	/// Per-Spline calulcation
	/// </summary>
	Spline
}
