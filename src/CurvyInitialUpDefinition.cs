/// <summary>
/// Method how the knot's up vector is calculated at creation time
/// </summary>
public enum CurvyInitialUpDefinition
{
	/// <summary>
	/// Cross of the vector created by the control points and the y vector
	/// </summary>
	ControlPoint,
	/// <summary>
	/// Cross of the vector created by the control points and the minimal axis of the normalized vector created by the control points
	/// </summary>
	MinAxis
}
