/// <summary>
/// Settings for out-of-range position calculations
/// </summary>
public enum CurvyClamping
{
	/// <summary>
	/// Limit to end
	/// </summary>
	Clamp,
	/// <summary>
	/// Loop the spline
	/// </summary>
	Loop,
	/// <summary>
	/// Go back and forth along the spline
	/// </summary>
	PingPong
}
