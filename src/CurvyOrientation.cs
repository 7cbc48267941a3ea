/// <summary>
/// Knot orientation mode
/// </summary>
public enum CurvyOrientation
{
	/// <summary>
	/// No orientation
	/// </summary>
	None,
	/// <summary>
	/// Orientation depending on the tangent vector
	/// </summary>
	Tangent,
	/// <summary>
	/// Orientation depending on control point vectors
	/// </summary>
	ControlPoints
}
